/*
 * Declares async account operations: fetching user, account, credit and transaction data, logging
 * in and out, the password flows and deleting the account. Most return a ServiceResponse wrapping
 * a model; logout and deletion return only a bool.
 */
using torretra.Framework;
using torretra.Framework.Json.Models;
using torretra.Framework.Json.Models.Send;
using torretra.Presentation.Models;

using Newtonsoft.Json.Linq;

using System.Net.Http;
using System.Threading.Tasks;

namespace torretra.Services.User
{
    public interface IUserService
    {
        /// <summary>
        /// The type is fully qualified because inside namespace torretra.Services.User a bare User
        /// would resolve to that namespace.
        /// </summary>
        Task<ServiceResponse<Framework.Json.Models.User>> RequestUserData();
        Task<ServiceResponse<LoginModel>> LoginAsync(RequestLogin Payload);
        Task<bool> LogoutAsync();
        Task<ServiceResponse<RequestPwCodeModel>> RequestNewPwTokenAsync(RequestPwTokenWithEmail Payload);
        /// <summary>
        /// Takes the token obtained through RequestNewPwTokenAsync.
        /// </summary>
        Task<ServiceResponse<EnterPwCodeModel>> RequestPwChangeWithTokenAsync(RequestPwChangeWithToken Payload);
        Task<ServiceResponse<ChangePasswordModel>> ChangePasswordAsync(RequestPwChange Payload);
        Task<ServiceResponse<MyAccountModel>> RequestMyAccountAsync();
        Task<ServiceResponse<CreditsModel>> RequestCreditData();
        Task<ServiceResponse<AccountTransactionsModel>> RequestAccountTransactionsAsync();
        Task<bool> DeleteAccountAsync();
    }
}
