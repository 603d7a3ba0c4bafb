/*
 * Opens a camera scan limited to QR codes, shows the caller's texts as overlay labels and button
 * captions, and returns the decoded text.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;

namespace torretra.Services.Scanner
{
	[ExcludeFromCodeCoverage]
	public class ScannerService : IScannerService
	{
		public async Task<string> ScanAsync(string TextTop, string TextBottom, string CancelButton, string FlashButton)
		{
			var options = new MobileBarcodeScanningOptions
			{
				PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE }
			};

			var scanner = new MobileBarcodeScanner()
			{
				TopText = TextTop,
				BottomText = TextBottom,
				CancelButtonText = CancelButton,
				FlashButtonText = FlashButton
			};

			Result result = await scanner.Scan(options);
			
			// A null result and a result without text both become an empty string, so callers only
			// need to check for empty.
			if (result == null)
			{
				return string.Empty;
			}
			else
			{
				return string.IsNullOrEmpty(result.Text) ? string.Empty : result.Text;
			}
		}
	}
}
