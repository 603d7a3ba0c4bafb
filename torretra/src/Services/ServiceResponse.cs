/*
 * Turns HTTP results into service results: BaseService copies a response's error and validation
 * messages into a ServiceResponse and always supplies a non-null Model.
 */
using torretra.Framework.Http;
using torretra.Services.Alerts;

namespace torretra.Services
{
    public class BaseService
    {
        protected static ServiceResponse<T> MakeServiceResponse<T>(IResponseMessage HttpResponse, T Model = default)
            where T : new()
        {
            return MakeServiceResponse<T>(HttpResponse.ErrorMessage, HttpResponse.ValidateMessage, Model);
        }

        protected static ServiceResponse<T> MakeServiceResponse<T>(InfoMessage ErrorMessage = null,
            InfoMessage ValidateMessage = null, T Model = default)
            where T : new()
        {
            // A null Model is replaced by new T(), so callers can read Model even when the request
            // failed.
            return new ServiceResponse<T>
            {
                ErrorMessage = ErrorMessage,
                ValidateMessage = ValidateMessage,
                Model = Model != null ? Model : new T()
            };
        }
    }

    public class ServiceResponse<T>
        where T : new()
    {
        public InfoMessage ErrorMessage { get; set; }
        public InfoMessage ValidateMessage { get; set; }
        /// <summary>
        /// HasError checks only ErrorMessage, while HasMessage is also true when only a validation
        /// message is set.
        /// </summary>
        public bool HasError => ErrorMessage != null;
        public bool HasMessage => (ErrorMessage != null || ValidateMessage != null);
        public T Model { get; set; } = new T();
    }
}
