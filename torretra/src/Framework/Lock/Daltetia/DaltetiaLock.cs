/*
 * Adapts a lock driven by an IDaltetia instance to ILock instead of talking GATT directly.
 * IDaltetia is connected in OnPreConnect with the stored MAC address and access token, and
 * disconnected in OnPreDisconnect. State arrives only through IDaltetia's events, which the
 * constructor subscribes to: each lock-state event updates CurrentLockState and is re-raised as
 * LockStateChanged, and FetchLockState just reports that value. An INVALID_ACCESS_TOKEN error
 * fetches a fresh token for the rent id from the rental service and drops the BLE connection, so
 * the next connect can use it. Errors are reported through _AppCenterService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Daltetia;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Services.AppCenter;
using torretra.Services.HelperService;
using torretra.Services.Rental;

namespace torretra.Framework.Lock.Daltetia
{
    public class DaltetiaLock : ILock
    {
        private readonly IBleContext _BleContext;
        private readonly IAppCenterService _AppCenterService;
        private readonly IHelperService _HelperService;
        private readonly global::Daltetia.IDaltetia _Daltetia;
        private readonly IRentalService _RentalService;
        private readonly Guid _RentId;
        
        /// <summary>
        /// Replaced at runtime by UpdateAccessToken; only OnPreConnect hands it to IDaltetia.
        /// </summary>
        private string _AccessToken;
        private string _MacAddress;
        /// <summary>
        /// Two forms of one address: _MacAddress is colon-separated for Connect, and
        /// _MacAddressAsByteArray is the converted raw string that Matches compares against.
        /// </summary>
        private byte[] _MacAddressAsByteArray;

        /// <summary>
        /// Holds the enum's default value until the first lock-state event arrives, because nothing
        /// here queries the lock directly.
        /// </summary>
        public LockState CurrentLockState;

        public DaltetiaLock(global::Daltetia.IDaltetia DaltetiaNuGet, string MacAddress, string AccessToken, Guid RentId,
                         IRentalService RentalService, IHelperService HelperService, IBleContext BleContext, IAppCenterService AppCenterService)
        {
            _Daltetia = DaltetiaNuGet;
            _AccessToken = AccessToken;
            _RentId = RentId;
            _AccessToken = AccessToken;
            _RentalService = RentalService;
            _HelperService = HelperService;
            _BleContext = BleContext;
            _AppCenterService = AppCenterService;
            
            // Handlers are attached at construction, so events can arrive before Initialize, which
            // does nothing.
            _Daltetia.SuccessMessageReceived += DaltetiaOnSuccessMessageReceived;
            _Daltetia.ErrorMessageReceived += DaltetiaOnErrorMessageReceived;
            _Daltetia.LockStateChanged += DaltetiaOnLockStateChanged;
            // Runs after _HelperService is assigned, because it needs it; an invalid address makes
            // the constructor throw.
            SetMacAddress(MacAddress);
        }

        public event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        public Task Initialize()
        {
            return Task.CompletedTask;
        }

        public Task<LockState> FetchLockState()
        {
            // Returns the last value set by an event, with no Bluetooth traffic.
            return Task.FromResult(CurrentLockState);
        }

        public Task OpenAsync()
        {
            // The task completes at once; whether the lock actually opened is known only when a
            // lock-state event arrives.
            _Daltetia.Unlock();
            return Task.CompletedTask;
        }

        public Task CloseAsync()
        {
            _Daltetia.Lock();
            return Task.CompletedTask;
        }

        public bool Matches(IBleDevice Device)
        {
            // Bytes 17 to 22 of the manufacturer data are reversed and compared with the converted
            // address, so the advertisement carries it in reverse byte order. Shorter data yields
            // fewer bytes and no match against a six-byte address.
            return Device.ManufacturerData.Skip(17).Take(6).Reverse().ToArray().SequenceEqual(_MacAddressAsByteArray);
        }

        public async Task OnPreConnect()
        {
            // The token must be set before Connect, and this is the only place a refreshed token
            // reaches IDaltetia.
            _Daltetia.SetAccessToken(_AccessToken);
            await _Daltetia.Connect(_MacAddress);
        }

        public Task OnPreDisconnect()
        {
            _Daltetia.Disconnect();
            return Task.CompletedTask;
        }

        public Task SetMacAddress(string MacAddress)
        {
            try
            {
                // Groups twelve characters into six colon-separated pairs, e.g. A1B2C3D4E5F6
                // becomes A1:B2:C3:D4:E5:F6. A shorter string is left unchanged. The byte array is
                // built from the unformatted input.
                _MacAddress = Regex.Replace(MacAddress, "(.{2})(.{2})(.{2})(.{2})(.{2})(.{2})", "$1:$2:$3:$4:$5:$6");
                _MacAddressAsByteArray = _HelperService.StringToByteArray(MacAddress);
            }
            catch(Exception e)
            {
                // Any failure, including a null address, is rethrown as a plain Exception that
                // keeps only the inner message.
                throw new Exception("Invalid MacAddress: " + e.Message);
            }
            
            return Task.CompletedTask;
        }

        public void DaltetiaOnLockStateChanged(object Sender, global::Daltetia.LockState E)
        {
            try
            {
                // Every state other than Locked maps to Open, so this handler only ever reports
                // Closed or Open.
                CurrentLockState = E == global::Daltetia.LockState.Locked ? LockState.Closed : LockState.Open;
                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(CurrentLockState));
            }
            catch(Exception e)
            {
                TrackError("DaltetiaOnLockStateChanged", e.Message);
            }
        }
#pragma warning disable IDE0060 // Remove unused parameter
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        static void DaltetiaOnSuccessMessageReceived(object Sender, string E)
#pragma warning restore IDE0060 // Remove unused parameter
        {
        }

        /// <summary>
        /// Being async void, anything escaping this method would not reach a caller, so all
        /// failures are caught and tracked here. The error itself is tracked even after a
        /// successful token refresh.
        /// </summary>
        public async void DaltetiaOnErrorMessageReceived(object Sender, string E)
        {
            try
            {
                if(E == "INVALID_ACCESS_TOKEN"){
                   await UpdateAccessToken();
                }

                TrackError("Daltetia Lock Error", E);
            }
            catch(Exception e)
            {
                TrackError("DaltetiaOnErrorMessageReceived", e.Message);
            }
        }

        async Task UpdateAccessToken()
        {
            TrackError("INVALID ACCESS TOKEN", "Requesting new access token");

            // A null result leaves the current token and connection untouched.
            string AccessToken = await _RentalService.RequestNewDaltetiaAccessTokenAsync(_RentId);

            if(AccessToken != null){
                _AccessToken = AccessToken; //Get new access token/ update DaltetiaLock access token
                // The new token reaches IDaltetia only through OnPreConnect, so it takes effect on
                // the next connection.
                await _BleContext.DisconnectAsyncWrapper();//to initiate re-connect with the new access token
            }
        }
        
        /// <summary>
        /// Every report uses the same dictionary key whatever the caller. The title becomes the
        /// message of a new Exception that is never thrown, and ErrorMessage is the only detail
        /// sent.
        /// </summary>
        [Obsolete("only for diagnostic/debug from the new daltetia lock (can remove in Version > 3.9)")]
        void TrackError(string ExceptionTitle, string ErrorMessage) => _AppCenterService.TrackError(new Exception(ExceptionTitle),
                                                                                                    new Dictionary<string, string>{
                                                                                                        { "DaltetiaOnErrorMessageReceived", ErrorMessage }
                                                                                                    });
    }
}
