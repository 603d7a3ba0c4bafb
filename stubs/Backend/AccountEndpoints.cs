// Stand-in for the operator's backend: the account area (tenant config, legal pages, login and
// session, user, passwords, account transactions) and the two plain web pages behind the provider's
// payment_url (adds credits) and registration URL (creates an account).
using System.Net;
using System.Text.Json.Serialization;

namespace Backend
{
    public static class AccountEndpoints
    {
        public class LoginRequest
        {
            public string Username { get; set; }
            public string Password { get; set; }
        }

        public class PasswordRequest
        {
            public string Email { get; set; }
            public string Token { get; set; }
            public string OldPassword { get; set; }
            [JsonPropertyName("new_password_1")] public string NewPassword1 { get; set; }
            [JsonPropertyName("new_password_2")] public string NewPassword2 { get; set; }
        }

        public static void Map(RouteGroupBuilder Root, RouteGroupBuilder Tenant, RouteGroupBuilder Secured)
        {
            Tenant.MapGet("/public/tenant", (HttpContext Context, State S) => Results.Json(S.ProviderJson(BackendServer.BaseUrl(Context))));
            // The legal pages (legal-notice, terms-of-use, privacy-policy, help), the documents they link to (name.pdf) and the
            // stations' and vehicle types' images (name.png, kept in base64).
            Tenant.MapGet("/public/{Page}", (string Page, State S) => !S.Pages.TryGetValue(Page, out var Content) ? Results.NotFound()
                : Page.EndsWith(".png") ? Results.Bytes(Convert.FromBase64String(Content), "image/png")
                : Results.Content(Content, Page.EndsWith(".pdf") ? "application/pdf" : "text/html; charset=utf-8"));

            Tenant.MapPost("/public/session", Login);
            Secured.MapDelete("/session", (HttpContext Context, State S) =>
            {
                S.Sessions.Remove(Context.Request.Cookies[BackendServer.SessionCookie]);
                Context.Response.Cookies.Delete(BackendServer.SessionCookie);
                return Results.Ok();
            });
            Secured.MapGet("/session/user", (HttpContext Context) => Results.Json(State.UserJson(BackendServer.Caller(Context))));
            Secured.MapDelete("/session/user", DeleteAccount);
            Secured.MapPost("/session/password", ChangePassword);
            Tenant.MapPost("/public/request-password-recovery", RequestRecovery);
            Tenant.MapPost("/public/recover-password", Recover);
            Secured.MapGet("/payments", (HttpContext Context, State S) =>
            {
                var User = BackendServer.Caller(Context);
                return Results.Json(S.Transactions.Where(Item => Item.UserId == User.UserId).OrderByDescending(Item => Item.Date)
                    .Select(Item => new { Item.Date, Credits = (Item.Credits > 0 ? "+" : "") + Item.Credits, Item.Purpose }));
            });

            Root.MapGet("/payment", (State S) => Page(S, "Top up credits", "", PaymentForm));
            Root.MapPost("/payment", Pay);
            Root.MapGet("/registration", (State S) => Page(S, "Create account", "", RegistrationForm));
            Root.MapPost("/registration", Register);
        }

        #region -- Session and user --

        static async Task<IResult> Login(HttpContext Context, State S)
        {
            var Request = await BackendServer.Body<LoginRequest>(Context.Request);
            if (string.IsNullOrWhiteSpace(Request?.Username) || string.IsNullOrEmpty(Request.Password))
                return BackendServer.Invalid(("username", "Please enter your e-mail address and password."));

            var User = S.UserByEmail(Request.Username);
            if (User == null || User.Password != Request.Password)
                return BackendServer.Error(401, "bad_credentials", "E-mail address or password is wrong.");

            var Token = State.NewToken();
            S.Sessions[Token] = User.UserId;
            Context.Response.Cookies.Append(BackendServer.SessionCookie, Token, new CookieOptions { HttpOnly = true, Path = "/" });
            return Results.Ok();
        }

        static IResult DeleteAccount(HttpContext Context, State S)
        {
            var User = BackendServer.Caller(Context);
            if (S.ActiveRental(User) != null)
                return BackendServer.Fail("rental_active", "Please finish your rental before deleting your account.");

            S.Users.Remove(User);
            foreach (var Token in S.Sessions.Where(Item => Item.Value == User.UserId).Select(Item => Item.Key).ToList())
                S.Sessions.Remove(Token);
            S.Reservations.RemoveAll(Item => Item.UserId == User.UserId);
            S.Transactions.RemoveAll(Item => Item.UserId == User.UserId);
            S.RecoveryTokens.Remove(User.Email.ToLowerInvariant());
            Context.Response.Cookies.Delete(BackendServer.SessionCookie);
            return Results.Ok();
        }

        #endregion

        #region -- Passwords --

        static List<(string, string)> NewPasswordErrors(string Password, string Repeated)
        {
            var Errors = new List<(string, string)>();
            if (string.IsNullOrEmpty(Password) || Password.Length < 8)
                Errors.Add(("new_password_1", "The password needs at least 8 characters."));
            else if (Password != Repeated)
                Errors.Add(("new_password_2", "The two passwords differ."));
            return Errors;
        }

        static async Task<IResult> ChangePassword(HttpContext Context, State S)
        {
            var User = BackendServer.Caller(Context);
            var Request = await BackendServer.Body<PasswordRequest>(Context.Request) ?? new PasswordRequest();
            var Errors = NewPasswordErrors(Request.NewPassword1, Request.NewPassword2);
            if (Request.OldPassword != User.Password)
                Errors.Insert(0, ("old_password", "The current password is wrong."));
            if (Errors.Count > 0)
                return BackendServer.Invalid(Errors.ToArray());

            User.Password = Request.NewPassword1;
            return Results.Ok();
        }

        /// <summary>The real service mails the code; this one writes it to the server's log.</summary>
        static async Task<IResult> RequestRecovery(HttpContext Context, State S, ILogger<State> Log)
        {
            var Request = await BackendServer.Body<PasswordRequest>(Context.Request);
            var User = S.UserByEmail(Request?.Email);
            if (User == null)
                return BackendServer.Invalid(("email", "There is no account with this e-mail address."));

            var Token = System.Security.Cryptography.RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
            S.RecoveryTokens[User.Email.ToLowerInvariant()] = Token;
            Log.LogInformation("Password recovery code for {Email}: {Token}", User.Email, Token);
            return Results.Ok();
        }

        static async Task<IResult> Recover(HttpContext Context, State S)
        {
            var Request = await BackendServer.Body<PasswordRequest>(Context.Request) ?? new PasswordRequest();
            var User = S.UserByEmail(Request.Email);
            if (User == null || !S.RecoveryTokens.TryGetValue(User.Email.ToLowerInvariant(), out var Token) || Token != Request.Token?.Trim())
                return BackendServer.Invalid(("token", "The code is wrong or no longer valid."));
            var Errors = NewPasswordErrors(Request.NewPassword1, Request.NewPassword2);
            if (Errors.Count > 0)
                return BackendServer.Invalid(Errors.ToArray());

            User.Password = Request.NewPassword1;
            S.RecoveryTokens.Remove(User.Email.ToLowerInvariant());
            return Results.Ok();
        }

        #endregion

        #region -- Web pages --

        const string PaymentForm = "<form method='post'><p><label>E-mail <input name='email' type='email'></label></p>"
            + "<p><label>Password <input name='password' type='password'></label></p>"
            + "<p><label>Credits <input name='credits' type='number' min='1' max='1000' value='10'></label></p>"
            + "<p><button type='submit'>Add credits</button></p></form>";

        const string RegistrationForm = "<form method='post'><p><label>First name <input name='first_name'></label></p>"
            + "<p><label>Last name <input name='last_name'></label></p>"
            + "<p><label>E-mail <input name='email' type='email'></label></p>"
            + "<p><label>Password <input name='password' type='password'></label></p>"
            + "<p><button type='submit'>Create account</button></p></form>";

        static IResult Page(State S, string Title, string Message, string Form) => Results.Content(
            $"<!DOCTYPE html><html><head><meta charset='utf-8'><title>{WebUtility.HtmlEncode(Title)}</title></head><body>"
            + $"<h1>{WebUtility.HtmlEncode(S.Provider.Name)}: {WebUtility.HtmlEncode(Title)}</h1>"
            + (Message == "" ? "" : $"<p id='message'>{WebUtility.HtmlEncode(Message)}</p>") + Form + "</body></html>",
            "text/html; charset=utf-8");

        static async Task<IResult> Pay(HttpContext Context, State S)
        {
            var Form = Context.Request.HasFormContentType ? await Context.Request.ReadFormAsync() : FormCollection.Empty;
            var User = S.UserByEmail(Form["email"]);
            if (User == null || User.Password != Form["password"])
                return Page(S, "Top up credits", "E-mail address or password is wrong.", PaymentForm);
            if (!int.TryParse(Form["credits"], out var Credits) || Credits < 1 || Credits > 1000)
                return Page(S, "Top up credits", "Please enter between 1 and 1000 credits.", PaymentForm);

            S.Book(User, Credits, "Top-up");
            return Page(S, "Top up credits", $"{Credits} credits added. Your balance: {User.Balance} credits.", "");
        }

        static async Task<IResult> Register(HttpContext Context, State S)
        {
            var Form = Context.Request.HasFormContentType ? await Context.Request.ReadFormAsync() : FormCollection.Empty;
            string Field(string Name) => Form[Name].ToString().Trim();
            var Errors = NewPasswordErrors(Form["password"], Form["password"]).Select(Item => Item.Item2).ToList();
            if (Field("first_name") == "" || Field("last_name") == "")
                Errors.Insert(0, "Please enter your first and last name.");
            if (!Field("email").Contains('@'))
                Errors.Insert(0, "Please enter a valid e-mail address.");
            else if (S.UserByEmail(Field("email")) != null)
                Errors.Insert(0, "There is already an account with this e-mail address.");
            if (Errors.Count > 0)
                return Page(S, "Create account", string.Join(" ", Errors), RegistrationForm);

            S.Users.Add(new User
            {
                UserId = Guid.NewGuid(),
                Email = Field("email"),
                Password = Form["password"],
                FirstName = Field("first_name"),
                LastName = Field("last_name")
            });
            return Page(S, "Create account", "Your account has been created. You can log in with it in the app now.", "");
        }

        #endregion
    }
}
