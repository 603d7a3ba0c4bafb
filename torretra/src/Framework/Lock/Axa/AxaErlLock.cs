/*
 * Drives a Bluetooth lock over one GATT service. State notifications from one characteristic are
 * parsed into LockState values and raised again as LockStateChanged. Opening and closing write the
 * next one-time password from a list to a second characteristic, and the position in that list is
 * kept in the settings service. When the list is used up, or when the expected state does not
 * arrive within five seconds of a write, fresh keys are fetched from the rental service, the index
 * is reset to zero and the connection is dropped. Without the subscription made in Initialize, no
 * state event arrives, so every open or close would time out into a key refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Rental;
using torretra.Services.Settings;
using Xamarin.Essentials;

namespace torretra.Framework.Lock.Axa
{
    public class AxaErlLock : ILock
    {
        public static readonly Guid UuidService = Guid.Parse("00001523-e513-11e5-9260-0002a5d5c51b");
        public static readonly Guid UuidLockChar = Guid.Parse("00001525-e513-11e5-9260-0002a5d5c51b");
        public static readonly Guid UuidStateChar = Guid.Parse("00001524-e513-11e5-9260-0002a5d5c51b");
        
        readonly IBleContext _BleContext;
        readonly IEssentialsService _EssentialsService;
        readonly IHelperService _HelperService;
        readonly string _Identifier;
        readonly IRentalService _RentalService;
        readonly Guid _RentId;
        readonly ISettingsService _SettingsService;
        /// <summary>
        /// _Ekey holds the entries written by Initialize, and _KeyList holds the one-time passwords
        /// used in order by GetNextKeyFromList. A key refresh replaces both.
        /// </summary>
        List<byte[]> _Ekey;
        List<byte[]> _KeyList;

        public AxaErlLock(IBleContext BleContext, string Identifier, List<byte[]> Ekey, List<byte[]> OtPws, ISettingsService SettingsService,
                          IRentalService RentalService, IHelperService HelperService, IEssentialsService EssentialsService, Guid RentId)
        {
            _BleContext = BleContext;
            _Identifier = Identifier;
            _Ekey = Ekey;
            _SettingsService = SettingsService;
            _RentalService = RentalService;
            _HelperService = HelperService;
            _EssentialsService = EssentialsService;
            _RentId = RentId;
            _KeyList = OtPws;
        }

        public event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        public async Task Initialize()
        {
            await _BleContext.SubscribeAsync(UuidService, UuidStateChar, OnLockStateChanged);

            // Each entry is written in list order, one write per entry, after the subscription is
            // in place.
            foreach (var t in _Ekey)
            {
                await _BleContext.WriteAsync(UuidService, UuidLockChar, t, false);
            }
        }
        
        public async Task<LockState> FetchLockState()
        {
            var Data = await _BleContext.ReadAsync(UuidService, UuidStateChar);
            return LockStateFromBytes(Data);
        }             

        public async Task OpenAsync()
        {
            // Once the stored index has reached the end of the list, no password is written. Keys
            // are refreshed instead, so this call does not open the lock.
            if(CheckOneTimePwIndexRange()){
                UpdateAxaErlLockKeys();
                return;
            }
            
            await _BleContext.WriteAsync(UuidService, UuidLockChar, GetNextKeyFromList(), false);
            // This call is not awaited. The check runs in the background and the method returns
            // right after the write.
            CheckIfKeyUpdateIsNeeded(LockState.Open);
        }
                
        public async Task CloseAsync()
        {
            if(CheckOneTimePwIndexRange()){
                UpdateAxaErlLockKeys();
                return;
            }
            
            await _BleContext.WriteAsync(UuidService, UuidLockChar, GetNextKeyFromList(), false);
            CheckIfKeyUpdateIsNeeded(LockState.ReadyToLock);
        }

        public bool Matches(IBleDevice Device)
        {
            return Device.Name == _Identifier;
        }

        public Task OnPreConnect()
        {
            return Task.CompletedTask;
        }

        public Task OnPreDisconnect()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Any exception from parsing, such as an unknown or empty payload, is swallowed here, so a
        /// bad notification raises no event.
        /// </summary>
        void OnLockStateChanged(object Sender, byte[] Data)
        {
            try{
                LockState NewLockState = LockStateFromBytes(Data);
                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(NewLockState));
            }
            catch{}
        }

        /// <summary>
        /// Only the first byte is read. Two codes map to each state, so 0x80 and 0x00 both give
        /// Open. Any other value throws, and FetchLockState passes that on to its caller.
        /// </summary>
        static LockState LockStateFromBytes(IReadOnlyList<byte> Data)
        {
            return Data[0] switch
            {
                0x08 => LockState.ReadyToLock,
                0x88 => LockState.ReadyToLock,
                0x00 => LockState.Open,
                0x80 => LockState.Open,
                0x01 => LockState.Closed,
                0x11 => LockState.Closed,
                _ => throw new Exception("Invalid lock state"),
            };
        }

        /// <summary>
        /// Waits up to 5000 ms for a LockStateChanged event carrying ExpectedState. A match cancels
        /// the delay, so the continuation sees IsCanceled and does nothing. If no match arrives in
        /// time, keys are refreshed on the main thread. The handler is removed in both cases, so
        /// repeated calls do not pile up handlers.
        /// </summary>
        void CheckIfKeyUpdateIsNeeded(LockState ExpectedState)
        {
            var cancellationSource = _HelperService.CreateCancellationTokenSource();

            void OnLockNewState(object Sender, LockStateChangedEventArgs Args)
            {
                if(Args.NewLockState == ExpectedState){
                    cancellationSource.Cancel();
                }
            }

            LockStateChanged += OnLockNewState;

            Task.Delay(5000, cancellationSource.Token).ContinueWith(Task =>
            {
                LockStateChanged -= OnLockNewState;

                if(Task.IsCanceled){
                    return;
                }
                    
                _EssentialsService.BeginInvokeOnMainThread(UpdateAxaErlLockKeys);
            }, CancellationToken.None);
        }

        /// <summary>
        /// This is a post-increment. With index 0, the first password is returned and 1 is stored.
        /// Callers check CheckOneTimePwIndexRange first, since an index equal to the count would be
        /// out of range.
        /// </summary>
        byte[] GetNextKeyFromList()
        {
            return _KeyList[_SettingsService.AxaOtPwIndex++];
        }

        bool CheckOneTimePwIndexRange()
        {
            // With three passwords, index 3 means all were used and the result is true.
            return _SettingsService.AxaOtPwIndex >= _KeyList.Count;
        }

        /// <summary>
        /// The index is reset before the request, so if the service returns null, the next open
        /// starts again from the first entry of the old list. Item1 becomes the entry list and
        /// Item2 the one-time passwords; each is a comma-separated list of hex strings. The
        /// disconnect runs whether or not new keys came back.
        /// </summary>
        public async void UpdateAxaErlLockKeys()
        {
            _SettingsService.AxaOtPwIndex = 0;

            var Result = await _RentalService.UpdateAxaErlLockKeysAsync(_RentId);
            if(Result != null){
                UpdateLockKeys(Result.Item1.Split(',').Select(StringToByteArray).ToList(),
                               Result.Item2.Split(',').Select(StringToByteArray).ToList());
            }

            await _BleContext.DisconnectAsyncWrapper();
        }

        void UpdateLockKeys(List<byte[]> Ekey, List<byte[]> OtPws)
        {
            _Ekey = Ekey;
            _KeyList = OtPws;
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        static byte[] StringToByteArray(string Hex)
        {
            if(Hex.Length % 2 == 1){
                throw new Exception("Invalid hex string");  
            }
            
            var Arr = new byte[Hex.Length >> 1];

            for (int i = 0; i < Hex.Length >> 1; ++i)
            {
                Arr[i] = (byte)((GetHexVal(Hex[i << 1]) << 4) + GetHexVal(Hex[(i << 1) + 1]));  
            }

            return Arr;
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        static int GetHexVal(char Hex){
            int val = Hex;
            // Uses ASCII arithmetic. Codes below 58 subtract 48, so '0' gives 0. Codes below 97
            // subtract 55, so 'A' gives 10. Lowercase letters subtract 87, so 'f' gives 15.
            return val - (val < 58 ? 48 : val < 97 ? 55 : 87);
        }
    }
}
