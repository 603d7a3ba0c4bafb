/*
 * Wraps the account endpoints: each public method builds its address through IUrlService, sends
 * one request through the shared IHttpClient and turns the reply into a ServiceResponse with the
 * BaseService helpers. Session state lives in the HTTP client's cookie. The cookie is cleared
 * before every login and after a successful logout or account deletion. RequestUserData also
 * stores the user id in settings. The account and credit views reuse RequestUserData instead of
 * calling endpoints of their own, so each of them also refreshes that stored id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Framework.Json.Models;
using torretra.Framework.Json.Models.Send;
using torretra.Presentation.Models;
using torretra.Services.Settings;
using torretra.Services.Url;

namespace torretra.Services.User
{
    public class UserService : BaseService, IUserService
    {
        readonly IHttpClient _HttpClient;
        readonly ISettingsService _SettingsService;
        readonly IUrlService _UrlService;

        public UserService(IHttpClient HttpClient, IUrlService UrlService, ISettingsService SettingsService)
        {
            _HttpClient = HttpClient;
            _UrlService = UrlService;
            _SettingsService = SettingsService;
        }

        #region -- IUserService implementation --

        /// <summary>
        /// Fetches the signed-in user with a GET on the user-data address. The user's Id is copied
        /// to ISettingsService.UserId only when the reply carries no message, so a failed call
        /// leaves the stored id as it was.
        /// </summary>
        public async Task<ServiceResponse<Framework.Json.Models.User>> RequestUserData()
        {
            var Message = await _HttpClient.SendAsync<Framework.Json.Models.User>(new RequestMessage(HttpMethod.Get, _UrlService.UserData(), ""));
            if (!Message.HasMessage)
                _SettingsService.UserId = Message.Model.Id;

            return MakeServiceResponse(Message, Message.Model);
        }

        public async Task<ServiceResponse<LoginModel>> LoginAsync(RequestLogin Payload)
        {
            // Any existing session cookie is dropped first, so the login request never carries an
            // earlier session.
            _HttpClient.DeleteCurrentCookie();
            var Message = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Post, _UrlService.LoginUrl(), "")
            {
                Payload = Payload
            });

            return MakeServiceResponse<LoginModel>(Message);
        }

        public async Task<bool> LogoutAsync()
        {
            var Response = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Delete, _UrlService.LogoutUrl(), ""));
            // The cookie is cleared only when the server confirms the DELETE; on failure the local
            // session stays and false is returned.
            if (Response.IsSuccessStatusCode)
                _HttpClient.DeleteCurrentCookie();
            return Response.IsSuccessStatusCode;
        }

        public async Task<ServiceResponse<MyAccountModel>> RequestMyAccountAsync()
        {
            // Goes through RequestUserData, so this call also updates the stored user id on
            // success; error and validation messages are passed through unchanged.
            var UserData = await RequestUserData();
            return MakeServiceResponse(UserData.ErrorMessage, UserData.ValidateMessage, MakeMyAccountModel(UserData.Model));
        }

        MyAccountModel MakeMyAccountModel(Framework.Json.Models.User UserData)
        {
            // A user without an email gets an empty model with no name fields. When Email is set,
            // Firstname and Lastname must be non-empty, because Substring(0, 1) throws on an empty
            // string.
            if (string.IsNullOrEmpty(UserData.Email))
                return new MyAccountModel();

            // AvatarName joins the first letter of Firstname as given with the upper-cased first
            // letter of Lastname, e.g. Anna and smith give AS.
            return new MyAccountModel
            {
                AvatarName = UserData.Firstname.Substring(0, 1) + UserData.Lastname.Substring(0, 1).ToUpper(),
                Email = UserData.Email,
                Firstname = UserData.Firstname,
                Lastname = UserData.Lastname,
                Mileage = UserData.Mileage,
                Trees = UserData.Trees
            };
        }

        public async Task<ServiceResponse<CreditsModel>> RequestCreditData()
        {
            var UserData = await RequestUserData();
            // Only the Balance from the user record is exposed to the credit view.
            return MakeServiceResponse(UserData.ErrorMessage, UserData.ValidateMessage, new CreditsModel { Balance = UserData.Model.Balance });
        }

        public async Task<ServiceResponse<AccountTransactionsModel>> RequestAccountTransactionsAsync()
        {
            var Message = await _HttpClient.SendAsync<List<AccountTransactions>>(new RequestMessage(HttpMethod.Get, _UrlService.AccountTransactionsUrl(), ""));

            // The transaction list from the reply is wrapped as it is, with no sorting or
            // filtering.
            return MakeServiceResponse(Message, new AccountTransactionsModel() { AllTransactions = Message.Model });
        }

        /// <summary>
        /// Changing the password, requesting a recovery code and setting a new password with that
        /// code all follow one pattern: POST the payload and map the reply with no further
        /// handling.
        /// </summary>
        public async Task<ServiceResponse<ChangePasswordModel>> ChangePasswordAsync(RequestPwChange Payload)
        {
            return MakeServiceResponse<ChangePasswordModel>(await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Post, _UrlService.ChangePasswordUrl(), "")
            {
                Payload = Payload
            }));
        }

        public async Task<ServiceResponse<RequestPwCodeModel>> RequestNewPwTokenAsync(RequestPwTokenWithEmail Payload)
        {
            return MakeServiceResponse<RequestPwCodeModel>(await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Post, _UrlService.RequestCreatePasswordToken(), "")
            {
                Payload = Payload
            }));
        }

        public async Task<ServiceResponse<EnterPwCodeModel>> RequestPwChangeWithTokenAsync(RequestPwChangeWithToken Payload)
        {
            return MakeServiceResponse<EnterPwCodeModel>(await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Post, _UrlService.RequestPasswordChangeWithToken(), "")
            {
                Payload = Payload
            }));
        }

        public async Task<bool> DeleteAccountAsync()
        {
            // Account deletion is a DELETE on the same address RequestUserData reads. As with
            // logout, the cookie is removed only on success.
            var Response = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Delete, _UrlService.UserData(), ""));
            if (Response.IsSuccessStatusCode)
                _HttpClient.DeleteCurrentCookie();
            return Response.IsSuccessStatusCode;
        }

        #endregion
    }
}
