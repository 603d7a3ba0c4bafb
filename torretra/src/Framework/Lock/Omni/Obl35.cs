/*
 * Bluetooth protocol for one lock model. The lock is found by name and by six bytes of advertised
 * manufacturer data. Commands are written to a write characteristic, and replies arrive on a
 * notify characteristic. Command bytes from index 5 onward are XORed with a 256-byte key map built
 * from the PIN and key, starting at an offset set by a random byte the lock sends. A checksum byte
 * is then appended. Notifications update _Random, trigger heartbeats and report Closed or
 * ReadyToLock through LockStateChanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Lock.Omni
{
    public class Obl35 : ILock
    {
        private readonly IBleContext _BleContext;
        private readonly byte[] _Key;
        private readonly string _Name;

        private readonly byte[] _Pin;
        private readonly byte[] _MacAddress;
        public static readonly Guid LockServiceId = Guid.Parse("6e400001-e6ac-a7e7-b1b3-e699bae80062");
        public static readonly Guid WriteCharacteristicId = Guid.Parse("6e400002-e6ac-a7e7-b1b3-e699bae80062");
        public static readonly Guid NotifyCharacteristicId = Guid.Parse("6e400003-e6ac-a7e7-b1b3-e699bae80062");
        /// <summary>
        /// Taken from byte 11 of a notification whose byte 4 is 8. Until that arrives it is 0, and
        /// OpenAsync and CloseAsync use whatever value is current.
        /// </summary>
        private byte _Random;
        /// <summary>
        /// Counts every notification processed, and SendHeartbeat uses it to decide when to send.
        /// </summary>
        private long _ResponseCount;

        public Obl35(IBleContext BleContext, string Name, byte[] Pin, byte[] Key, byte[] MacAddress)
        {
            _BleContext = BleContext;
            _Name = Name;
            _Pin = Pin;
            _Key = Key;
            _MacAddress = MacAddress;
        }

        public async Task Initialize()
        {
            // Reset before subscribing, so the first Closed or ReadyToLock notification always
            // counts as a change.
            CurrentLockState = LockState.Unknown;

            await _BleContext.SubscribeAsync(LockServiceId, NotifyCharacteristicId, OnLockStateChanged);
        }

        public bool Matches(IBleDevice Device)
        {
            if (string.IsNullOrEmpty(Device.Name))
            {
                return false;
            }
            // Manufacturer data bytes 2 to 7 are compared with the configured MAC address, so a
            // match needs a six-byte _MacAddress.
            return Device.Name.Contains(_Name) &&
                   Device.ManufacturerData.Skip(2).Take(6).ToArray().SequenceEqual(_MacAddress);
        }

        public Task OnPreConnect()
        {
            return Task.CompletedTask;
        }
        
        public Task OnPreDisconnect()
        {
            return Task.CompletedTask;
        }
        
        public Task<LockState> FetchLockState()
        {
            // This lock cannot report its state on demand. LockContext therefore waits in
            // FetchingState for the first notification.
            return Task.FromResult(LockState.Unknown);
        }
        
        public async Task OpenAsync()
        {
            // A 6-byte frame with only index 5 encrypted, using KeyMap[_Random]; CheckSum then
            // makes it 7 bytes.
            byte[] encrypted = Encryption(new byte[]
                    { 0xAB, 0xDE, 0x04, _Random, 0X05, 0X80 },
                GetKeyMap(_Pin, _Key));

            await _BleContext.WriteAsync(LockServiceId, WriteCharacteristicId, encrypted, false);
        }

        public async Task CloseAsync()
        {
            // A 9-byte frame. Indexes 5 to 8 are XORed with key-map entries _Random through
            // _Random+3, and a checksum byte is appended to make 10 bytes.
            byte[] encrypted = Encryption(new byte[]
                    { 0xAB, 0xDE, 0x07, _Random, 0X1, 0x01, 0x02, 0x03, 0x04 },
                GetKeyMap(_Pin, _Key));

            await _BleContext.WriteAsync(LockServiceId, WriteCharacteristicId, encrypted, false);
        }

        public event EventHandler<LockStateChangedEventArgs> LockStateChanged;
        public LockState CurrentLockState { get; private set; }

        /// <summary>
        /// Only a changed state is raised. Any exception during parsing or writing, such as a
        /// notification shorter than the indexes read, sets the state to Unknown and raises
        /// Unknown, which LockContext ignores.
        /// </summary>
        public async void OnLockStateChanged(object Sender, byte[] Data)
        {
            try
            {
                Tuple<bool, LockState> newLockState = await LockStateFromBytes(Data);
                if (!newLockState.Item1)
                {
                    return;
                }

                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(newLockState.Item2));
            }
            catch
            {
                CurrentLockState = LockState.Unknown;
                LockStateChanged?.Invoke(this, new LockStateChangedEventArgs(LockState.Unknown));
            }
        }

        private async Task<Tuple<bool, LockState>> LockStateFromBytes(byte[] Data)
        {
            _ResponseCount++;
            // Byte 4 selects the reply type. Type 8 supplies a new random byte, and the same frame
            // CloseAsync builds is sent at once, encrypted with that byte.
            if (Data[4] == 8)
            {
                _Random = Data[11];
                byte[] codeFor7 = Encryption(new byte[] { 0xAB, 0xDE, 0x07, _Random, 0X1, 0x01, 0x02, 0x03, 0x04 },
                    GetKeyMap(_Pin, _Key));
                await _BleContext.WriteAsync(LockServiceId, WriteCharacteristicId, codeFor7, false);
            }

            // Type 9 carries the lock state in byte 5: 1 means Closed and 0 means ReadyToLock.
            // Each is reported only when it differs from CurrentLockState, so repeated
            // notifications produce no event.
            if (Data[4] == 9)
            {
                await SendHeartbeat();

                if (Data[5] == 1 && CurrentLockState != LockState.Closed)
                {
                    CurrentLockState = LockState.Closed;
                    return new Tuple<bool, LockState>(true, LockState.Closed);
                }

                if (Data[5] == 0 && CurrentLockState != LockState.ReadyToLock)
                {
                    CurrentLockState = LockState.ReadyToLock;
                    return new Tuple<bool, LockState>(true, LockState.ReadyToLock);
                }
            }
            // Other reply types and unchanged states return false, and the caller raises nothing.
            return new Tuple<bool, LockState>(false, LockState.Unknown);
        }

        private async Task SendHeartbeat()
        {
            // The counter is increased before this check, so a heartbeat goes out on the 3rd, 6th,
            // 9th and later notifications.
            if (_ResponseCount % 3 == 0)
            {
                // Matches the CheckSum rule: bytes from index 3 are _Random, 0x7 and 0x0, whose
                // sum modulo 256 is _Random + 7.
                byte checksum = (byte)(_Random + 0x7);
                await _BleContext.WriteAsync(LockServiceId, WriteCharacteristicId,
                    new byte[] { 0xAB, 0xDE, 0x04, _Random, 0x7, 0x0, checksum }, true);
            }
        }

        [ExcludeFromCodeCoverage]
        private static byte[] GetKeyMap(IReadOnlyList<byte> InputKey, IReadOnlyList<byte> KeyOrg)
        {
            // Filled in order for i = 0 to 3, each PIN byte and each key byte. 4 × PIN length ×
            // key length must not exceed 256; for example, a 6-byte PIN and an 8-byte key fill 192
            // entries and leave the rest zero.
            var keyMap = new byte[256];
            var index = 0;
            for (byte i = 0; i <= 3; ++i)
            {
                for (byte n1 = 0; n1 < InputKey.Count; ++n1)
                {
                    for (byte n2 = 0; n2 < KeyOrg.Count; ++n2)
                    {
                        // The sum is truncated to a byte before the XOR result is stored.
                        keyMap[index] = (byte)((InputKey[n1] + 48 + i) ^ KeyOrg[n2]);
                        ++index;
                    }
                }
            }

            return keyMap;
        }

        [ExcludeFromCodeCoverage]
        private static byte[] Encryption(IReadOnlyList<byte> Cmd, IReadOnlyList<byte> KeyMap)
        {
            // Byte 3 of the command is the random byte, so it chooses where in the key map
            // encryption starts.
            int index = Cmd[3] & 0xff;
            var resultBytes = new byte[Cmd.Count];
            for (byte cmdPos = 0, length = (byte)Cmd.Count; cmdPos < length; ++cmdPos)
            {
                // The first five bytes stay in plain form. From index 5 on, each byte is XORed
                // with the next key-map entry, wrapping to entry 0 after entry 255.
                if (cmdPos >= 5)
                {
                    if (index >= KeyMap.Count)
                    {
                        index = 0;
                    }

                    int number1 = Cmd[cmdPos];
                    var number2 = (byte)(KeyMap[index++] & 0xff);
                    resultBytes[cmdPos] = (byte)(number1 ^ number2);
                }
                else
                {
                    resultBytes[cmdPos] = Cmd[cmdPos];
                }
            }

            return CheckSum(resultBytes);
        }

        [ExcludeFromCodeCoverage]
        private static byte[] CheckSum(IReadOnlyList<byte> Data)
        {
            var checksum = 0;
            var byteArray = new byte[Data.Count + 1];
            for (var j = 0; j < Data.Count; ++j)
            {
                byteArray[j] = Data[j];
                if (j >= 3)
                {
                    checksum += Data[j];
                }
            }

            // The checksum is the sum of the bytes from index 3 onward, modulo 256, appended as
            // the last byte.
            byteArray[Data.Count] = (byte)(checksum & 0xff);
            return byteArray;
        }
    }
}
