/*
 * Turns lock attributes into lock contexts, choosing the lock class from the type and manufacturer
 * strings and decoding hex key material into bytes. Each new lock is wrapped in a LockContext and
 * cached under its identifier. A repeated request returns the cached context, and only an
 * axa_in_e_rl lock gets fresh keys on a repeat call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torretra.Framework.Bluetooth;
using torretra.Lock.Axa;
using torretra.Lock.IShareIt;
using torretra.Services.HelperService;
using torretra.Services.Rental;
using torretra.Services.Settings;

namespace torretra.Lock {
    public class LockFactory : ILockFactory {
        public LockFactory(IBleContext BleContext, IEncryptionService EncryptionService, ISettingsService SettingsService, IRentalService RentalService, IHelperService HelperService) {
            this._BleContext = BleContext;
            this._EncryptionService = EncryptionService;
            this._SettingsService = SettingsService;
            this._RentalService = RentalService;
            this._HelperService = HelperService;
        }

        public ILockContext MakeLock(string Identifier, string Type, string Manufacturer, string Key, string Ekey,
            string OneTimePws) {
            // On a cache hit the other attributes are not validated. Only a bluetooth axa_in_e_rl
            // lock gets its comma-separated ekeys and one-time passwords pushed into the existing
            // lock instance.
            if (_Cache.ContainsKey(Identifier)) {
                ILockContext LockContext1 = _Cache[Identifier];
                if (Type == "bluetooth" && Manufacturer == "axa_in_e_rl")
                    ((AxaErlLock)LockContext1.GetLock()).UpdateLockKeys(
                        Ekey.Split(',').Select(StringToByteArray).ToList(),
                        OneTimePws.Split(',').Select(StringToByteArray).ToList());
                return _Cache[Identifier];
            }

            // These checks run only for identifiers not yet cached.
            if (String.IsNullOrEmpty(Type) || String.IsNullOrEmpty(Identifier) || String.IsNullOrEmpty(Manufacturer))
                throw new Exception("missing lock attributes");
            ILock _Lock;
            switch (Type) {
                case "bluetooth":
                    switch (Manufacturer) {
                        case "ilockit":
                            throw new Exception("ilockit not implemented");
                        case "ishareit": {
                            if (String.IsNullOrEmpty(Key)) throw new Exception("missing lock attributes");
                            // The key is read as seed-userkey in hex, with colons allowed as
                            // separators. For example, "0A:1B-2C:3D" becomes "0A1B-2C3D" and gives
                            // seed {0x0A,0x1B} and user key {0x2C,0x3D}.
                            Key = Key.Replace(":", "");
                            string[] keys = Key.Split('-');
                            _Lock = new IShareItLock(
                                _BleContext,
                                _EncryptionService,
                                Identifier,
                                StringToByteArray(keys[0]),
                                StringToByteArray(keys[1])
                            );
                            break;
                        }
                        case "axa_in_e_rl":
                            // Both strings must be non-empty. Each comma-separated item is decoded
                            // on its own, so "0A0B,0C0D" yields two 2-byte arrays.
                            if (String.IsNullOrEmpty(Ekey) || String.IsNullOrEmpty(OneTimePws))
                                throw new Exception("missing lock attributes");
                            _Lock = new AxaErlLock(
                                _BleContext,
                                Identifier,
                                Ekey.Split(',').Select(StringToByteArray).ToList(),
                                OneTimePws.Split(',').Select(StringToByteArray).ToList(),
                                _SettingsService,
                                _RentalService,
                                _HelperService
                            );
                            break;
                        default:
                            throw new Exception("unknown lock");
                    }

                    break;
                case "hybrid":
                    if (String.IsNullOrEmpty(Key))
                        throw new Exception("missing lock attributes");
                    // Hybrid locks are AXA locks identified as name:moduleid. For example,
                    // "LOCK1:a1b2" gives name "LOCK1" and module id {0xA1,0xB2}, which
                    // AxaLock.Matches compares with the manufacturer data after its first two
                    // bytes.
                    string[] csplit = Identifier.Split(':');
                    if (csplit.Length != 2) throw new Exception("Invalid identifier");
                    string Name = csplit[0];
                    string ModuleId = csplit[1].ToUpper();
                    Key = Key.Replace(":", "");

                    _Lock = new AxaLock(
                        _BleContext,
                        Name,
                        StringToByteArray(ModuleId),
                        StringToByteArray(Key)
                    );
                    break;
                default:
                    throw new Exception("unknown lock type");
            }

            // For hybrid locks the cache key is the full name:moduleid identifier, not the name
            // alone.
            LockContext LockContext2 = new LockContext(_Lock);
            _Cache.Add(Identifier, LockContext2);
            return LockContext2;
        }

        /// <summary>
        /// Decodes two hex characters per byte, high nibble first, and throws on odd length. For
        /// example, "A1" gives (10 &lt;&lt; 4) + 1 = 161, and an empty string gives an empty array.
        /// </summary>
        private static byte[] StringToByteArray(string Hex) {
            if (Hex.Length % 2 == 1)
                throw new Exception("Invalid hex string");
            byte[] Buffer = new byte[Hex.Length >> 1];
            for (int i = 0; i < Hex.Length >> 1; ++i)
                Buffer[i] = (byte)((GetHexVal(Hex[i << 1]) << 4) + GetHexVal(Hex[(i << 1) + 1]));
            return Buffer;
        }

        private static int GetHexVal(char Hex) {
            // Subtracts 48 for '0'-'9', 55 for characters below 'a' such as 'A'-'F', and 87
            // otherwise, so 'A' and 'a' both map to 10.
            return Hex - (Hex < ':' ? 48 : Hex < 'a' ? 55 : 87);
        }

        private readonly IBleContext _BleContext;
        private readonly IEncryptionService _EncryptionService;
        private readonly ISettingsService _SettingsService;
        private readonly IRentalService _RentalService;
        private readonly IHelperService _HelperService;
        /// <summary>
        /// Keyed by identifier. Entries are only ever added, so each context lives as long as the
        /// factory.
        /// </summary>
        private            Dictionary<string, ILockContext> _Cache = new Dictionary<string, ILockContext>();
    }
}
