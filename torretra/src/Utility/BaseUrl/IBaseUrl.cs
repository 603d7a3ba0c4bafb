/*
 * Supplies a base URL string through a single getter.
 */
namespace torretra.Utility.BaseUrl
{
    public interface IBaseUrl
    {
        string Get();
    }
}
