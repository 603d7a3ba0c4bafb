/*
 * Account operations: log in, log out, request a password-reset token, set a new password with
 * that token, and change the password through a request model. Every method takes an optional
 * cancellation token that defaults to null. Only LogoutAsync returns a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using torretra.Data.JsonModels.Request;

namespace torretra.Services.Authentication
{
    public interface IAuthenticationService
    {
        Task LoginAsync(
            string Username, string Password, CancellationToken? CancelToken = null);

        Task<bool> LogoutAsync(CancellationToken? CancelToken = null);

        Task RequestNewPwTokenAsync(
            string Email, CancellationToken? CancelToken = null);

        Task RequestPwChangeWithTokenAsync(
            string Email, string Token,
            string NewPassword, string NewPasswordRepeated,
            CancellationToken? CancelToken = null);

        Task ChangePasswordAsync(
            JmRequestPwChange RequestPwChange,
            CancellationToken? CancelToken = null);
    }
}
