/*
 * Drives one Bluetooth LE lock through an IBleContext, with one GATT service and separate
 * characteristics for commands, status requests and status notifications. Initialize subscribes to
 * the observer characteristic so notifications raise LockStateChanged. FetchLockState instead
 * writes a request to the status-control characteristic and reads the reply from the control
 * characteristic. Open and close are both writes to the control characteristic of a three-byte
 * prefix followed by the stored key. Matches recognises the advertised device by name and module
 * id, and the connect and disconnect hooks do nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using Plugin.BLE.Abstractions.Extensions;

namespace torretra.Framework.Lock.Axa
{
    public class AxaLock : ILock
    {
        public static readonly Guid LockServiceId = Guid.Parse("00001554-1212-efde-1523-785feabcd123");
        public static readonly Guid LockControlCharacteristicId = Guid.Parse("0000155f-1212-efde-1523-785feabcd123");
        public static readonly Guid LockStatusControlCharacteristicId = Guid.Parse("00001564-1212-efde-1523-785feabcd123");
        public static readonly Guid LockStatusObserverCharacteristicId = Guid.Parse("0000155e-1212-efde-1523-785feabcd123");
        
        readonly IBleContext _BleContext;
        readonly byte[] _ModuleId;
        readonly string _Name;
        readonly byte[] _Key;

        public AxaLock(IBleContext BleContext, string Name, byte[] ModuleId, byte[] Key)
        {
            _BleContext = BleContext;
            _Name = Name;
            _ModuleId = ModuleId;
            _Key = Key;
        }

        /// <summary>
        /// Only the first four bytes are examined, and the three recognised patterns differ only in
        /// the third and fourth. Any other combination throws, and a buffer shorter than four bytes
        /// fails with an index exception first.
        /// </summary>
        static LockState LockStateFromBytes(byte[] Data){
            if(Data[0] == 0x00 && Data[1] == 0xc1 && Data[2] == 0x01 && Data[3] == 0x00){
                return LockState.ReadyToLock;
            }
            
            if(Data[0] == 0x00 && Data[1] == 0xc1 && Data[2] == 0x00 && Data[3] == 0x00){
                return LockState.Open;
            }
                
            if(Data[0] == 0x00 && Data[1] == 0xc1 && Data[2] == 0x01 && Data[3] == 0x01){
                return LockState.Closed;
            }
            
            throw new Exception("Invalid lock state");
        }

        public event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        public async Task Initialize()
        {
            await _BleContext.SubscribeAsync(LockServiceId, LockStatusObserverCharacteristicId, OnLockStateChanged);
        }

        public async Task<LockState> FetchLockState()
        {                  
            // The request must be written before the read, and the reply comes from the control
            // characteristic rather than the one written to. An unrecognised reply propagates to
            // the caller, unlike on the notification path.
            await _BleContext.WriteAsync(LockServiceId, LockStatusControlCharacteristicId, new byte[] { 0x00, 0xc1 }, false);                    
            var Data = await _BleContext.ReadAsync(LockServiceId, LockControlCharacteristicId);
            return LockStateFromBytes(Data);
        }
                
        public async Task OpenAsync()
        {
            // Open and close differ only in the third prefix byte; the key is appended unchanged,
            // so the message is three bytes plus the key length.
            var DataToWrite = (new byte[] { 0x3f, 0xd1, 0x00 }).Concat(_Key);
            await _BleContext.WriteAsync(LockServiceId, LockControlCharacteristicId, DataToWrite.ToArray(), false);
        }
                
        public async Task CloseAsync()
        {
            var DataToWrite = (new byte[] { 0x3f, 0xd1, 0x01 }).Concat(_Key);
            await _BleContext.WriteAsync(LockServiceId, LockControlCharacteristicId, DataToWrite.ToArray(), false);
        }

        public bool Matches(IBleDevice Device)
        {
            // The first two bytes of the manufacturer data are skipped. The rest must equal the
            // module id in length as well as content, and the name must match exactly.
            return Device.Name == _Name && Device.ManufacturerData.Skip(2).SequenceEqual(_ModuleId);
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
        /// Notifications that fail to parse are dropped silently, so subscribers only ever see one
        /// of the three recognised states.
        /// </summary>
        void OnLockStateChanged(object Sender, byte[] Data)
        {
            try{
                LockState NewLockState = LockStateFromBytes(Data);
                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(NewLockState));
            }
            catch{
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return GetType().Name + "(Name: "+_Name+", ModuleId: "+_ModuleId.ToHexString()+", Key: "+_Key.ToHexString()+")";
        }
    }
}
