using System.Threading.Tasks;

namespace torretra.Services.Scanner
{
    public interface IScannerService
    {
        Task<string> ScanAsync(string TextTop, string TextBottom, string CancelButton, string FlashButton);
    }
}
