// Stand-in for ZXing.Mobile.MobileBarcodeScanner and MobileBarcodeScanningOptions (package ZXing.Net.Mobile): the camera
// barcode scanner, a device that cannot be had here. Plain: a scan gives the text the host has put in front of the camera
// (NextResult), or null, as when the user cancels. ZXing.Result and BarcodeFormat come from the served ZXing.Net.
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace ZXing.Mobile
{
    [ExcludeFromCodeCoverage]
    public class MobileBarcodeScanningOptions
    {
        public List<BarcodeFormat> PossibleFormats { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class MobileBarcodeScanner
    {
        private static string _NextResult;

        /// <summary>The stand-in's own: the code text the next scan reads, set by the host; taken by that scan.</summary>
        public static string NextResult
        {
            get => _NextResult;
            set => _NextResult = value;
        }

        public static void Initialize(object Application)
        {
        }

        public string TopText { get; set; }

        public string BottomText { get; set; }

        public string CancelButtonText { get; set; }

        public string FlashButtonText { get; set; }

        public Task<Result> Scan(MobileBarcodeScanningOptions Options)
        {
            string Text = Interlocked.Exchange(ref _NextResult, null);
            if (Text == null)
            {
                return Task.FromResult<Result>(null);
            }

            BarcodeFormat Format = Options?.PossibleFormats?.Count > 0 ? Options.PossibleFormats[0] : BarcodeFormat.QR_CODE;
            return Task.FromResult(new Result(Text, null, null, Format));
        }
    }
}
