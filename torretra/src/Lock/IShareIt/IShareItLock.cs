using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using Plugin.BLE.Abstractions.Extensions;

namespace torretra.Lock.IShareIt
{
    /// <summary>
    /// Implementation of a IShareIt lock
    /// </summary>
    public class IShareItLock : ILock
    {
        public static readonly Guid LockServiceId = Guid.Parse("0000f00d-1212-efde-1523-785fef13d123");
        public static readonly Guid AuthenticationCharacteristicId = Guid.Parse("0000baab-1212-efde-1523-785fef13d123");
        public static readonly Guid LockStateCharacteristicId = Guid.Parse("0000baaa-1212-efde-1523-785fef13d123");
        public static readonly Guid LockControlCharacteristicId = Guid.Parse("0000beee-1212-efde-1523-785fef13d123");

        private readonly string _Name;
        private readonly byte[] _Seed;
        private readonly byte[] _UserKey;
        private readonly IBleContext _BleContext;
        private readonly IEncryptionService _EncryptionService;

        /// <summary>
        /// Called when the state of lock has changed
        /// Note: is only works after the lock has been initialized
        /// </summary>
        public event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        private int _LockCounter = 1;

        /// <summary>
        /// Create lock
        /// </summary>
        /// <param name="BleContext">Bluetooth context to use for communicating with the lock</param>
        /// <param name="EncryptionService">Encryption service to use for encrypting and decrypting the data</param>
        /// <param name="Name">Name of the lock (by default the name of the bluetooth device)</param>
        /// <param name="Seed">16 byte seed used to send to lock in the initial handshake</param>
        /// <param name="UserKey">16 byte user key used to encrypt data send to the lock</param>
        public IShareItLock(IBleContext BleContext, IEncryptionService EncryptionService, string Name, byte[] Seed, byte[] UserKey)
        {
            this._EncryptionService = EncryptionService;
            this._Name = Name;
            this._Seed = Seed;
            this._UserKey = UserKey;
            this._BleContext = BleContext;
        }

        /// <summary>
        /// Initialize the lock (should only be done once)
        /// </summary>
        public async Task Initialize()
        {
            // Initialize handshake
            await _BleContext.WriteAsync(LockServiceId, AuthenticationCharacteristicId, _Seed);
            byte[] AuthenticationBytes = await _BleContext.ReadAsync(LockServiceId, AuthenticationCharacteristicId);

            // Completion handshake
            AuthenticationBytes = _EncryptionService.Decrypt(AuthenticationBytes, _UserKey);
            if (AuthenticationBytes.Length != 0) {
                AuthenticationBytes[AuthenticationBytes.Length - 1]++;
            }

            AuthenticationBytes = _EncryptionService.Encrypt(AuthenticationBytes, _UserKey);
            await _BleContext.WriteAsync(LockServiceId, AuthenticationCharacteristicId, AuthenticationBytes);

            await _BleContext.SubscribeAsync(LockServiceId, LockStateCharacteristicId, OnLockStateChanged);
        }

        
        private void OnLockStateChanged(object Sender, byte[] Data)
        {
            try {
                LockState Lock = LockStateFromBytes(Data);
                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(Lock));
            } catch {
                /* Ignored */
            }
        }

        private static LockState LockStateFromBytes(byte[] Data)
        {
            switch (BitConverter.ToInt32(Data, 0)) {
                case 0:  return LockState.Open;
                case 1:  return LockState.Closed;
                default: throw new Exception("Invalid lock state");
            }
        }

        /// <summary>
        /// Fetch the state of the lock
        /// </summary>
        /// <returns>The state of the lock</returns>
        public async Task<LockState> FetchLockState()
        {
            return LockStateFromBytes(await _BleContext.ReadAsync(LockServiceId, LockStateCharacteristicId));
        }

        /// <summary>
        /// Open the lock (must be called after Initialize)
        /// </summary>
        public async Task OpenAsync()
        {
            byte[] Buffer = new byte[16];
            Buffer[2] = 1;
            Buffer = _EncryptionService.Encrypt(BitShift(Buffer, _LockCounter), _UserKey);
            await _BleContext.WriteAsync(LockServiceId, LockControlCharacteristicId, Buffer);
            _LockCounter++;
        }

        /// <summary>
        /// Close the lock (must be called after Initialize)
        /// </summary>
        public async Task CloseAsync()
        {
            byte[] Buffer = new byte[16];
            Buffer[2] = 2;
            Buffer = _EncryptionService.Encrypt(BitShift(Buffer, _LockCounter), _UserKey);
            await _BleContext.WriteAsync(LockServiceId, LockControlCharacteristicId, Buffer);
            _LockCounter++;
        }

        private static byte[] BitShift(byte[] Data, int Counter)
        {
            Data[0] = (byte)(Counter);
            Data[1] = (byte)(Counter >> 8);
            return Data;
        }

        /// <summary>
        /// Check if the lock given device is equivlent to this lock
        /// </summary>
        /// <param name="Device">Bluetooth device</param>
        /// <returns>True is the lock matches, false otherwise</returns>
        public bool Matches(IBleDevice Device)
        {
            return Device.Name == _Name;
        }

        /// <summary>
        /// Convert the ILock to a string
        /// </summary>
        /// <returns>The string representation of the lock</returns>
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return GetType().Name +
                   "(Name: " + _Name +
                   ", Seed: " + _Seed.ToHexString() +
                   ", UserKey: " + _UserKey.ToHexString() +
                   ")";
        }
    }
}
