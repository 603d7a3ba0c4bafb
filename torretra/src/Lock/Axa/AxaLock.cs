using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Lock.Axa;
using Plugin.BLE.Abstractions.Extensions;

namespace torretra.Lock.Axa
{
    /// <summary>
    /// Implementation of a Axa lock
    /// </summary>
    public class AxaLock : ILock
    {
        public static readonly Guid LockServiceId = Guid.Parse("00001554-1212-efde-1523-785feabcd123");
        public static readonly Guid LockControlCharacteristicId = Guid.Parse("0000155f-1212-efde-1523-785feabcd123");
        public static readonly Guid LockStatusControlCharacteristicId = Guid.Parse("00001564-1212-efde-1523-785feabcd123");
        public static readonly Guid LockStatusObserverCharacteristicId = Guid.Parse("0000155e-1212-efde-1523-785feabcd123");

        private readonly IBleContext _BleContext;
        private readonly string _Name;
        private readonly byte[] _ModuleId;
        private byte[] _Key;

        /// <summary>
        /// Called when the state of lock has changed
        /// Note: is only works after the lock has been initialized
        /// </summary>
        public event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        /// <summary>
        /// Create lock
        /// </summary>
        /// <param name="BleContext">Bluetooth context to use for communicating with the lock</param>
        /// <param name="Name">Name of the lock (by default the name of the bluetooth device)</param>
        /// <param name="ModuleId">Module id matched against the manufacturer data of the bluetooth device</param>
        /// <param name="Key">Key appended to the open and close commands</param>
        public AxaLock(IBleContext BleContext, string Name, byte[] ModuleId, byte[] Key)
        {
            this._BleContext = BleContext;
            this._Name = Name;
            this._ModuleId = ModuleId;
            this._Key = Key;
        }

        /// <summary>
        /// Initialize the lock (should only be done once)
        /// </summary>
        public async Task Initialize()
        {
            await _BleContext.SubscribeAsync(LockServiceId, LockStatusObserverCharacteristicId, OnLockStateChanged);
        }

        private static LockState LockStateFromBytes(byte[] Data)
        {
            /*
             * 00 C1 01 00 : READY TO LOCK
             * 00 C1 00 00 : UNLOCKED/OPEN
             * 00 C1 01 01 : LOCKED
             */
            if (Data[0] == 0x00 && Data[1] == 0xC1 && Data[2] == 0x01 && Data[3] == 0x00)
            {
                return LockState.ReadyToLock;
            }
            if (Data[0] == 0x00 && Data[1] == 0xC1 && Data[2] == 0x00 && Data[3] == 0x00)
            {
                return LockState.Open;
            }
            if (Data[0] == 0x00 && Data[1] == 0xC1 && Data[2] == 0x01 && Data[3] == 0x01)
            {
                return LockState.Closed;
            }
            throw new Exception("Invalid lock state");
        }

        private void OnLockStateChanged(object Sender, byte[] Data)
        {
            try
            {
                LockState Lock = LockStateFromBytes(Data);
                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(Lock));
            }
            catch
            {
                /* Ignored */
            }
        }

        /// <summary>
        /// Fetch the state of the lock
        /// </summary>
        /// <returns>The state of the lock</returns>
        public async Task<LockState> FetchLockState()
        {
            // Initiate status command before actually reading status
            await _BleContext.WriteAsync(LockServiceId, LockStatusControlCharacteristicId, new byte[] {0x00, 0xC1});

            byte[] Buffer = await _BleContext.ReadAsync(LockServiceId, LockControlCharacteristicId);
            return LockStateFromBytes(Buffer);
        }

        /// <summary>
        /// Open the lock (must be called after Initialize)
        /// </summary>
        public async Task OpenAsync()
        {
            IEnumerable<byte> Buffer = (new byte[] {0x3F, 0xD1, 0x00}).Concat(_Key);
            await _BleContext.WriteAsync(LockServiceId, LockControlCharacteristicId, Buffer.ToArray());
        }

        /// <summary>
        /// Close the lock (must be called after Initialize)
        /// </summary>
        public async Task CloseAsync()
        {
            IEnumerable<byte> Buffer = (new byte[] { 0x3F, 0xD1, 0x01 }).Concat(_Key);
            await _BleContext.WriteAsync(LockServiceId, LockControlCharacteristicId, Buffer.ToArray());
        }

        /// <summary>
        /// Check if the lock given device is equivlent to this lock
        /// </summary>
        /// <param name="Device">Bluetooth device</param>
        /// <returns>True is the lock matches, false otherwise</returns>
        public bool Matches(IBleDevice Device)
        {
            return Device.Name == _Name && Device.ManufacturerData.Skip(2).SequenceEqual(_ModuleId);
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
                   ", ModuleId: " + _ModuleId.ToHexString() +
                   ", Key: " + _Key.ToHexString() +
                   ")";
        }

        public void UpdateLockKeys(byte[] Key) {
            this._Key = Key;
        }
    }
}
