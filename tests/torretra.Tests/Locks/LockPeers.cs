using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Plugin.BLE;
using Plugin.BLE.Abstractions;

namespace torretra.Tests.Locks
{
    /// <summary>
    /// A lock in reach of the phone's Bluetooth stand-in: it advertises as its kind does and answers what the app writes
    /// the way the lock kind's code expects. A lock reports a new state a moment after a command, as its motor turns.
    /// Disposing takes it out of reach.
    /// </summary>
    public abstract class LockPeer : IDisposable
    {
        protected LockPeer(string Name, byte[] ManufacturerData)
        {
            Device = new SimulatedDevice(Guid.NewGuid(), Name, new AdvertisementRecord(AdvertisementRecordType.ManufacturerSpecificData, ManufacturerData));
            lock (CrossBluetoothLE.SimulatedDevices)
                CrossBluetoothLE.SimulatedDevices.Add(Device);
        }

        public SimulatedDevice Device { get; }

        /// <summary>Everything the app wrote, in order.</summary>
        public List<byte[]> Written { get; } = new List<byte[]>();

        protected SimulatedCharacteristic Characteristic(Guid ServiceId, Guid Id, Action<SimulatedCharacteristic, byte[]> OnWritten = null)
        {
            var Characteristic = Device.AddService(ServiceId).AddCharacteristic(Id);
            Characteristic.Written = (Self, Data) =>
            {
                lock (Written)
                    Written.Add(Data);
                OnWritten?.Invoke(Self, Data);
            };
            return Characteristic;
        }

        protected static void Later(Action Report) => Task.Delay(300).ContinueWith(_ => Report());

        public void Dispose()
        {
            lock (CrossBluetoothLE.SimulatedDevices)
                CrossBluetoothLE.SimulatedDevices.Remove(Device);
        }
    }

    /// <summary>
    /// iShareIt: takes the seed, hands out a challenge sealed with the user key (AES-128, ECB), takes the challenge back
    /// with its last byte counted up, then opens (command 1) and closes (command 2) on sealed frames that start with a
    /// command counter; it reports its state as a 32-bit number, 0 open and 1 closed.
    /// </summary>
    public class IShareItPeer : LockPeer
    {
        static readonly Guid Service = Guid.Parse("0000f00d-1212-efde-1523-785fef13d123");
        readonly Aes _Aes = Aes.Create();
        readonly byte[] _Seed;
        readonly byte[] _Challenge = RandomNumberGenerator.GetBytes(16);
        readonly SimulatedCharacteristic _State;

        public IShareItPeer(string Name, byte[] Seed, byte[] UserKey) : base(Name, new byte[0])
        {
            _Seed = Seed;
            _Aes.Key = UserKey;
            Characteristic(Service, Guid.Parse("0000baab-1212-efde-1523-785fef13d123"), Authenticate);
            _State = Characteristic(Service, Guid.Parse("0000baaa-1212-efde-1523-785fef13d123"));
            _State.Value = BitConverter.GetBytes(1);
            Characteristic(Service, Guid.Parse("0000beee-1212-efde-1523-785fef13d123"), Command);
        }

        public bool Authenticated { get; private set; }

        /// <summary>Counter and command of each opened frame.</summary>
        public List<(int Counter, int Command)> Commands { get; } = new List<(int, int)>();

        public bool IsOpen => BitConverter.ToInt32(_State.Value, 0) == 0;

        public void Report(int State) => _State.Notify(BitConverter.GetBytes(State));

        void Authenticate(SimulatedCharacteristic Self, byte[] Data)
        {
            if (Data.SequenceEqual(_Seed))
            {
                Self.Value = _Aes.EncryptEcb(_Challenge, PaddingMode.None);
                return;
            }
            var Expected = _Challenge.ToArray();
            Expected[15]++;
            Authenticated = _Aes.DecryptEcb(Data, PaddingMode.None).SequenceEqual(Expected);
        }

        void Command(SimulatedCharacteristic Self, byte[] Data)
        {
            var Frame = _Aes.DecryptEcb(Data, PaddingMode.None);
            Commands.Add((Frame[0] | Frame[1] << 8, Frame[2]));
            if (Authenticated)
                Later(() => Report(Frame[2] == 1 ? 0 : 1));
        }
    }

    /// <summary>
    /// AXA: advertises its module id after a two-byte company id; a status request (00 C1) puts the status on the
    /// control characteristic (00 C1 01 01 closed, 00 C1 00 00 open, 00 C1 01 00 ready to lock), and 3F D1 00/01 with its
    /// key opens or closes it; each new status goes to the observer characteristic.
    /// </summary>
    public class AxaPeer : LockPeer
    {
        public static readonly byte[] Closed = { 0x00, 0xC1, 0x01, 0x01 }, Open = { 0x00, 0xC1, 0x00, 0x00 }, ReadyToLock = { 0x00, 0xC1, 0x01, 0x00 };
        static readonly Guid Service = Guid.Parse("00001554-1212-efde-1523-785feabcd123");
        readonly byte[] _Key;
        readonly SimulatedCharacteristic _Control, _Observer;

        public AxaPeer(string Name, byte[] ModuleId, byte[] Key) : base(Name, new byte[] { 0x0F, 0x00 }.Concat(ModuleId).ToArray())
        {
            _Key = Key;
            _Control = Characteristic(Service, Guid.Parse("0000155f-1212-efde-1523-785feabcd123"), Command);
            _Observer = Characteristic(Service, Guid.Parse("0000155e-1212-efde-1523-785feabcd123"));
            Characteristic(Service, Guid.Parse("00001564-1212-efde-1523-785feabcd123"), (_, _) => _Control.Value = Status);
            Status = Closed;
        }

        public byte[] Status { get; private set; }

        public void Report(byte[] NewStatus)
        {
            Status = NewStatus;
            _Observer.Notify(NewStatus);
        }

        void Command(SimulatedCharacteristic Self, byte[] Data)
        {
            Self.Value = Status;
            if (Data.Length == 3 + _Key.Length && Data[0] == 0x3F && Data[1] == 0xD1 && Data.Skip(3).SequenceEqual(_Key))
                Later(() => Report(Data[2] == 0x00 ? Open : Closed));
        }
    }

    /// <summary>
    /// AXA ERL: takes its e-key in pieces, then each one-time password once: a password opens it or, when open, leaves
    /// it ready to lock (the rider pushes it shut). Its state byte: 00 open, 08 ready to lock, 01 closed.
    /// </summary>
    public class AxaErlPeer : LockPeer
    {
        static readonly Guid Service = Guid.Parse("00001523-e513-11e5-9260-0002a5d5c51b");
        readonly SimulatedCharacteristic _State;

        public AxaErlPeer(string Name, IEnumerable<byte[]> OneTimePasswords) : base(Name, new byte[0])
        {
            Passwords = OneTimePasswords.ToList();
            _State = Characteristic(Service, Guid.Parse("00001524-e513-11e5-9260-0002a5d5c51b"));
            _State.Value = new byte[] { 0x01 };
            Characteristic(Service, Guid.Parse("00001525-e513-11e5-9260-0002a5d5c51b"), (_, Data) =>
            {
                var Index = Passwords.FindIndex(Password => Password != null && Password.SequenceEqual(Data));
                if (Index < 0)
                    return;
                Passwords[Index] = null;
                Later(() => Report(_State.Value[0] == 0x00 ? (byte)0x08 : (byte)0x00));
            });
        }

        /// <summary>The one-time passwords not used yet (a used one is null).</summary>
        public List<byte[]> Passwords { get; }

        public void Report(byte State) => _State.Notify(new[] { State });
    }

    /// <summary>
    /// OMNI OBL35: advertises its MAC address after a two-byte company id and talks in AB DE frames over a write and a
    /// notify characteristic; byte 4 is the command. It hands out a random byte in an 08 frame and reports its state in
    /// 09 frames (byte 5: 1 closed, 0 open, ready to lock).
    /// </summary>
    public class Obl35Peer : LockPeer
    {
        static readonly Guid Service = Guid.Parse("6e400001-e6ac-a7e7-b1b3-e699bae80062");
        readonly SimulatedCharacteristic _Notify;

        public Obl35Peer(string Name, byte[] MacAddress) : base(Name, new byte[] { 0x0F, 0x00 }.Concat(MacAddress).ToArray())
        {
            Characteristic(Service, Guid.Parse("6e400002-e6ac-a7e7-b1b3-e699bae80062"));
            _Notify = Characteristic(Service, Guid.Parse("6e400003-e6ac-a7e7-b1b3-e699bae80062"));
        }

        public void SendRandom(byte Random) => _Notify.Notify(new byte[] { 0xAB, 0xDE, 0x0A, 0x00, 0x08, 0, 0, 0, 0, 0, 0, Random });

        public void Report(bool Closed) => _Notify.Notify(new byte[] { 0xAB, 0xDE, 0x03, 0x00, 0x09, (byte)(Closed ? 1 : 0) });
    }

    /// <summary>Daltetia: only advertises its MAC address, reversed, at bytes 17 to 22; the lock kit talks to it.</summary>
    public class DaltetiaPeer : LockPeer
    {
        public DaltetiaPeer(byte[] MacAddress) : base("Daltetia", new byte[17].Concat(MacAddress.Reverse()).ToArray())
        {
        }
    }
}
