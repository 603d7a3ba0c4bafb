/*
 * Drives a Bluetooth LE lock through one service, using one characteristic for state reads and
 * notifications and another for key writes. Initialize subscribes to state changes and then writes
 * the ekey chunks. Open and close each send the next one-time password from a list whose position
 * is stored in the settings service, so the position persists between calls. When the list is used
 * up, or the expected state does not arrive within five seconds of a command, the index is reset,
 * new keys are requested from the rental service, and the Bluetooth link is dropped.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Services.HelperService;
using torretra.Services.Rental;
using torretra.Services.Settings;

namespace torretra.Lock.Axa {
    public class AxaErlLock : ILock {
        public static readonly Guid UuidService    = Guid.Parse("00001523-e513-11e5-9260-0002a5d5c51b");
        public static readonly Guid UuidLockChar   = Guid.Parse("00001525-e513-11e5-9260-0002a5d5c51b");
        public static readonly Guid UuidStateChar  = Guid.Parse("00001524-e513-11e5-9260-0002a5d5c51b");

        public AxaErlLock(IBleContext BleContext, string Identifier, List<byte[]> Ekey, List<byte[]> OtPws, ISettingsService SettingsService, IRentalService RentalService, IHelperService HelperService) {
            this._BleContext     = BleContext;
            this._Identifier     = Identifier;
            this._Ekey           = Ekey;
            this._SettingsService = SettingsService;
            this._RentalService   = RentalService;
            _HelperService        = HelperService;
            _KeyList              = OtPws;
        }

        public event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        public async Task Initialize() {
            // Subscribes first, then writes each ekey chunk in list order, awaiting each write so
            // chunks go out one at a time.
            await _BleContext.SubscribeAsync(UuidService, UuidStateChar, OnLockStateChanged);
            foreach (byte[] Bytes in _Ekey) await _BleContext.WriteAsync(UuidService, UuidLockChar, Bytes);
        }

        /// <summary>
        /// Bytes that do not map to a state are swallowed here, so no event is raised for them.
        /// </summary>
        private void OnLockStateChanged(object Sender, byte[] Data) {
            try {
                LockState Lock = LockStateFromBytes(Data);
                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(Lock));
            } catch {
                /* Ignored */
            }
        }

        public async Task<LockState> FetchLockState() {
            byte[] Buffer = await _BleContext.ReadAsync(UuidService, UuidStateChar);
            return LockStateFromBytes(Buffer);
        }

        /// <summary>
        /// Only the first byte is read: 0x00 means Open, 0x01 Closed, 0x08 ReadyToLock, and any
        /// other value throws; an empty buffer also throws.
        /// </summary>
        private static LockState LockStateFromBytes(IReadOnlyList<byte> Data) {
            LockState Lock;
            switch (Data[0]) {
                case 0x00 : Lock = LockState.Open; break;
                case 0x01 : Lock = LockState.Closed; break;
                default:
                    if (Data[0] == 0x08) Lock = LockState.ReadyToLock;
                    else                 throw new Exception("Invalid lock state");
                    break;
            }
            return Lock;
        }

        public async Task OpenAsync() {
            /* Only request an update if we went through whole list */
            if (CheckOneTimePwIndexRange()) {
                await UpdateAxaErlLockKeys();
                return;
            }

            /* Send next key to open */
            await _BleContext.WriteAsync(UuidService, UuidLockChar, GetNextKeyFromList());

            CancellationTokenSource CancellationSource = _HelperService.CreateCancellationTokenSource();
            // Cancels the five-second timer as soon as the lock reports Open.
            EventHandler<LockStateChangedEventArgs> Listener = (Sender, Args) => {
                if (Args.NewLockState == LockState.Open) CancellationSource.Cancel();
            };
            LockStateChanged += Listener;
            // OpenAsync returns right after the write without waiting for confirmation. The
            // continuation runs whether the delay ends or is cancelled, and only a timeout
            // triggers the key refresh, which is posted to the main thread.
            Task.Delay(5000, CancellationSource.Token).ContinueWith(Task => {
                LockStateChanged -= Listener; /* Always unregister to prevent leaks */
                if (Task.IsCanceled) return;
                Device.BeginInvokeOnMainThread(async () => await UpdateAxaErlLockKeys());
            });
        }

        public async Task CloseAsync() {
            /* Only request an update if we went through whole list */
            if (CheckOneTimePwIndexRange()) {
                await UpdateAxaErlLockKeys();
                return;
            }

            /* Send next key to close */
            await _BleContext.WriteAsync(UuidService, UuidLockChar, GetNextKeyFromList());

            CancellationTokenSource CancellationSource = _HelperService.CreateCancellationTokenSource();
            EventHandler<LockStateChangedEventArgs> Listener = (Sender, Args) => {
                // Closing counts as confirmed when the lock reports ReadyToLock, not Closed.
                if (Args.NewLockState == LockState.ReadyToLock) CancellationSource.Cancel();
            };
            LockStateChanged += Listener;
            Task.Delay(5000, CancellationSource.Token).ContinueWith(Task => {
                LockStateChanged -= Listener; /* Always unregister to prevent leaks */
                if (Task.IsCanceled) return;
                Device.BeginInvokeOnMainThread(async () => await UpdateAxaErlLockKeys());
            });
        }

        public bool Matches(IBleDevice Device) {
            // Matches on the Bluetooth device name only.
            return Device.Name == _Identifier;
        }
        
        private byte[] GetNextKeyFromList() {
            // Post-increment returns the key at the current index and then advances it, so a
            // stored 3 sends key 3 and stores 4. Callers check the range first.
            return _KeyList[_SettingsService.AxaOtPwIndex++];
        }

        private bool CheckOneTimePwIndexRange() {
            return _SettingsService.AxaOtPwIndex >= _KeyList.Count;
        }
        
        private async Task UpdateAxaErlLockKeys() {
            CancellationTokenSource Cancel = _HelperService.CreateCancellationTokenSource();
            // The index is reset before the rental request, so it is back at zero even if that
            // request throws.
            _SettingsService.AxaOtPwIndex = 0;
            await _RentalService.UpdateAxaErlLockKeysAsync(Cancel.Token);

            /* Prevent rental service from hanging on disconnecting the bluetooth connection */
            try {
                // Errors from disconnecting are swallowed so that key refresh still completes.
                await _BleContext.DisconnectAsync();
            } catch {
                /* GATT seems to disconnect some times */
            }
        }

        /// <summary>
        /// Replaces both lists without resetting the stored index or resending the ekey; the new
        /// ekey is only written on the next Initialize.
        /// </summary>
        public void UpdateLockKeys(List<byte[]> Ekey, List<byte[]> OtPws) {
            _Ekey    = Ekey;
            _KeyList = OtPws;
        }

        private readonly IBleContext      _BleContext;
        private readonly string            _Identifier;
        private          List<byte[]>      _Ekey;
        private readonly ISettingsService  _SettingsService;
        private readonly IRentalService    _RentalService;
        private readonly IHelperService    _HelperService;
        private          List<byte[]>      _KeyList;
    }
}
