using System.Threading.Tasks;

namespace torretra.Services.Alerts
{
    public interface IAlertService
    {
        Task ShowAlert(string Title, string Message, string Accept);
        Task<bool> ShowAlert(string Title, string Message, string Accept, string Cancel);
        Task<string> ShowActionSheet(string Title, string Cancel, string Destruction, params string[] Buttons);
        void ShowInfo(InfoMessage InfoMessage);
    }
}
