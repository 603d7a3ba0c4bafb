/*
 * Drives a Bluetooth LE lock whose traffic is encrypted with a per-user key through
 * IEncryptionService. Initialize runs a challenge-response on the authentication characteristic
 * using the seed, then subscribes to lock-state notifications. Open and close are 16-byte blocks
 * carrying a command code and a 16-bit counter, encrypted and written to the control
 * characteristic. The counter lives in the instance and advances after each completed write. State
 * is read or notified as a 32-bit integer from its own characteristic, and the device is
 * recognised by name alone.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using Plugin.BLE.Abstractions.Extensions;

namespace torretra.Framework.Lock.IShareIt
{
    public class IShareItLock : ILock
    {
        public static readonly Guid LockServiceId = Guid.Parse("0000f00d-1212-efde-1523-785fef13d123");
        public static readonly Guid AuthenticationCharacteristicId = Guid.Parse("0000baab-1212-efde-1523-785fef13d123");
        public static readonly Guid LockStateCharacteristicId = Guid.Parse("0000baaa-1212-efde-1523-785fef13d123");
        public static readonly Guid LockControlCharacteristicId = Guid.Parse("0000beee-1212-efde-1523-785fef13d123");
        
        readonly IBleContext _BleContext;
        readonly IEncryptionService _EncryptionService;
        readonly string _Name;
        readonly byte[] _Seed;
        readonly byte[] _UserKey;
        /// <summary>
        /// Starts at 1 for each new instance and advances only after a command write completes, so
        /// a write that throws leaves the value to be reused.
        /// </summary>
        int _LockCounter = 1;

        public IShareItLock(IBleContext BleContext, IEncryptionService EncryptionService, string Name, byte[] Seed, byte[] UserKey)
        {
            _EncryptionService = EncryptionService;
            _Name = Name;
            _Seed = Seed;
            _UserKey = UserKey;
            _BleContext = BleContext;
        }

        public event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        public async Task Initialize()
        {
            await _BleContext.WriteAsync(LockServiceId, AuthenticationCharacteristicId, _Seed, false);
            // The reply is read from the characteristic the seed was just written to, then
            // decrypted, changed and sent back encrypted.
            var EncryptedKeyByte = await _BleContext.ReadAsync(LockServiceId, AuthenticationCharacteristicId);
            EncryptedKeyByte = _EncryptionService.Decrypt(EncryptedKeyByte, _UserKey);

            // An empty decrypted reply goes back unchanged. Otherwise only the last byte is
            // incremented, wrapping from 255 to 0 in an unchecked context; e.g. a reply ending in
            // 0x07 goes back ending in 0x08.
            if(EncryptedKeyByte.Length > 0){
                EncryptedKeyByte[EncryptedKeyByte.Length-1]++;
            }

            EncryptedKeyByte = _EncryptionService.Encrypt(EncryptedKeyByte, _UserKey);

            await _BleContext.WriteAsync(LockServiceId, AuthenticationCharacteristicId, EncryptedKeyByte, false);

            // The subscription is made only after the response is written, so notifications start
            // once the exchange has finished.
            await _BleContext.SubscribeAsync(LockServiceId, LockStateCharacteristicId, OnLockStateChanged);
        }

        public async Task<LockState> FetchLockState()
        {
            // Unlike Initialize, this read needs no request written first.
            var Data = await _BleContext.ReadAsync(LockServiceId, LockStateCharacteristicId);
            return LockStateFromBytes(Data);
        }          

        public async Task OpenAsync()
        {
            // Byte 2 carries the command (1 here, 2 in CloseAsync), bytes 0 and 1 carry the
            // counter, and the other thirteen bytes stay zero before encryption.
            byte[] Data = new byte[16];
            Data[2] = 1;

            Data = _EncryptionService.Encrypt(BitShift(Data,_LockCounter), _UserKey);
            await _BleContext.WriteAsync(LockServiceId, LockControlCharacteristicId, Data, false);
                
            _LockCounter++;
        }
                
        public async Task CloseAsync()
        {
            byte[] Data = new byte[16];
            Data[2] = 2;

            Data = _EncryptionService.Encrypt(BitShift(Data,_LockCounter), _UserKey);
            await _BleContext.WriteAsync(LockServiceId, LockControlCharacteristicId, Data, false);
                
            _LockCounter++;
        }

        public bool Matches(IBleDevice Device)
        {
            // Only the name is compared; the seed and key play no part in recognising the device.
            return Device.Name == _Name;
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
        /// A notification that can't be parsed is dropped without raising LockStateChanged.
        /// </summary>
        void OnLockStateChanged(object Sender, byte[] Data)
        {
            try{
                LockState NewLockState = LockStateFromBytes(Data);
                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(NewLockState));
            }
            catch{}
        }

        static LockState LockStateFromBytes(byte[] Data)
        {
            // The first four bytes are read as an Int32 in the machine's byte order: 0 means open,
            // 1 closed, and anything else throws. Fewer than four bytes makes BitConverter throw.
            return BitConverter.ToInt32(Data, 0) switch
            {
                0 => LockState.Open,
                1 => LockState.Closed,
                _ => throw new Exception("Invalid lock state"),
            };
        }
        
        /// <summary>
        /// Writes the counter's low 16 bits, low byte first, into the array passed in, which is
        /// modified and returned. For example, 300 (0x012C) gives 0x2C then 0x01, and counters
        /// above 65535 repeat earlier byte pairs.
        /// </summary>
        private static byte[] BitShift(byte[] Data, int Counter)
        {
            Data[0] = (byte)(Counter & 0xFF); //convert int to byte -> first byte of Data = lower int
            Data[1] = (byte)((Counter >> 8) & 0xFF); //shift int to 8 bit and convert to byte -> second byte of Data = upper int
            return Data;
        }
        
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return GetType().Name + "(Name: "+_Name+", Seed: "+_Seed.ToHexString()+", UserKey: "+_UserKey.ToHexString()+")";
        }
    }
}
