using System.Threading.Tasks;

namespace torretra.Services.Navigation
{
    public interface INavigationService
    {
        Task GoTo(string Route, bool Animated = false);
        string GetCurrentPageName();
        string GetCurrentShellName();
    }
}
