/*
 * Stand-in for the Android.Bluetooth.LE scanning types of Mono.Android (BluetoothLeScanner,
 * ScanCallback, ScanResult, ScanRecord, ScanFilter, ScanSettings). The Bluetooth radio is a device
 * that cannot be had: a scan keeps its callback until stopped, and no advertiser is in range, so no
 * result comes.
 */
using System.Collections.Generic;

namespace Android.Bluetooth.LE
{
    public sealed class BluetoothLeScanner : Java.Lang.Object
    {
        readonly List<ScanCallback> _scans = new List<ScanCallback>();

        public void StartScan(IList<ScanFilter> Filters, ScanSettings Settings, ScanCallback Callback)
        {
            lock (_scans)
                _scans.Add(Callback);
        }

        public void StopScan(ScanCallback Callback)
        {
            lock (_scans)
                _scans.Remove(Callback);
        }
    }

    public enum ScanCallbackType
    {
        AllMatches = 1
    }

    public enum ScanMode
    {
        LowPower = 0
    }

    public abstract class ScanCallback : Java.Lang.Object
    {
        public virtual void OnScanResult(ScanCallbackType CallbackType, ScanResult Result)
        {
        }
    }

    public sealed class ScanResult : Java.Lang.Object
    {
        public ScanRecord ScanRecord { get; set; }
    }

    public sealed class ScanRecord : Java.Lang.Object
    {
        readonly Dictionary<int, byte[]> _manufacturerData = new Dictionary<int, byte[]>();

        public byte[] GetManufacturerSpecificData(int ManufacturerId) => _manufacturerData.TryGetValue(ManufacturerId, out var Data) ? Data : null;
    }

    public sealed class ScanFilter : Java.Lang.Object
    {
        public sealed class Builder : Java.Lang.Object
        {
            public Builder SetManufacturerData(int ManufacturerId, byte[] ManufacturerData, byte[] ManufacturerDataMask) => this;

            public ScanFilter Build() => new ScanFilter();
        }
    }

    public sealed class ScanSettings : Java.Lang.Object
    {
        public sealed class Builder : Java.Lang.Object
        {
            public Builder SetReportDelay(long ReportDelayMillis) => this;

            public Builder SetScanMode(ScanMode ScanMode) => this;

            public ScanSettings Build() => new ScanSettings();
        }
    }
}
