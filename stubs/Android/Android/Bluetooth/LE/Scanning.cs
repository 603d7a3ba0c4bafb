/*
 * Stand-in for the Android.Bluetooth.LE scanning types of Mono.Android (BluetoothLeScanner,
 * ScanCallback, ScanResult, ScanRecord, ScanFilter, ScanSettings). The Bluetooth radio is a device
 * that cannot be had: a scan keeps its callback until stopped and reports, off the main thread, the
 * advertisers in range whose manufacturer data match one of its filters; none is in range unless the
 * host or a test puts one there (InRange).
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Android.Bluetooth.LE
{
    public sealed class BluetoothLeScanner : Java.Lang.Object
    {
        readonly List<ScanCallback> _scans = new List<ScanCallback>();

        /// <summary>The stand-in's own: the advertisements in range of the phone.</summary>
        public static readonly List<ScanRecord> InRange = new List<ScanRecord>();

        public void StartScan(IList<ScanFilter> Filters, ScanSettings Settings, ScanCallback Callback)
        {
            lock (_scans)
                _scans.Add(Callback);
            ScanRecord[] Records;
            lock (InRange)
                Records = InRange.Where(Record => Filters.Any(Filter => Filter.Matches(Record))).ToArray();
            Task.Run(() =>
            {
                foreach (var Record in Records)
                    if (_scans.Contains(Callback))
                        Callback.OnScanResult(ScanCallbackType.AllMatches, new ScanResult { ScanRecord = Record });
            });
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

        /// <summary>The stand-in's own: an advertisement with one manufacturer's data.</summary>
        public ScanRecord(int ManufacturerId, byte[] Data)
        {
            _manufacturerData[ManufacturerId] = Data;
        }

        public byte[] GetManufacturerSpecificData(int ManufacturerId) => _manufacturerData.TryGetValue(ManufacturerId, out var Data) ? Data : null;
    }

    public sealed class ScanFilter : Java.Lang.Object
    {
        int _manufacturerId = -1;
        byte[] _data, _mask;

        /// <summary>Without manufacturer data every record matches; with it, the record's data under the mask.</summary>
        internal bool Matches(ScanRecord Record)
        {
            if (_data == null)
                return true;
            var Data = Record.GetManufacturerSpecificData(_manufacturerId);
            return Data != null && Data.Length >= _data.Length
                && _data.Select((Byte, Index) => (Byte & _mask[Index]) == (Data[Index] & _mask[Index])).All(Same => Same);
        }

        public sealed class Builder : Java.Lang.Object
        {
            readonly ScanFilter _filter = new ScanFilter();

            public Builder SetManufacturerData(int ManufacturerId, byte[] ManufacturerData, byte[] ManufacturerDataMask)
            {
                _filter._manufacturerId = ManufacturerId;
                _filter._data = ManufacturerData;
                _filter._mask = ManufacturerDataMask;
                return this;
            }

            public ScanFilter Build() => _filter;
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
