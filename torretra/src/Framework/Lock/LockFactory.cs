/*
 * Builds lock contexts from LockConfiguration records. The manufacturer string is turned into the
 * name of a private builder method, which is found and called through reflection. The resulting
 * ILock is wrapped in a LockContext and cached under identifier plus MAC address, so repeat
 * requests share one context. Any failure, whether an unknown manufacturer, an empty required
 * property or a malformed key, is reported to the error tracker and yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using torretra.Framework.Bluetooth;
using torretra.Framework.Lock.Axa;
using torretra.Framework.Lock.IShareIt;
using torretra.Framework.Lock.Daltetia;
using torretra.Framework.Lock.Omni;
using torretra.Presentation.Views;
using torretra.Services.AppCenter;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Rental;
using torretra.Services.Settings;
using Daltetia;

namespace torretra.Framework.Lock
{
    public class LockFactory : ILockFactory
    {
        private readonly IAppCenterService _AppCenterService;
        private readonly IBleContext _BleContext;
        /// <summary>
        /// Keyed by Identifier concatenated with MacAddress. Only successfully built contexts are
        /// added, so a failed configuration is attempted again on the next call.
        /// </summary>
        private readonly Dictionary<string, ILockContext> _Cache = new Dictionary<string, ILockContext>();
        private readonly IEncryptionService _EncryptionService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IHelperService _HelperService;
        private readonly IDaltetia _Daltetia;
        private readonly IRentalService _RentalService;
        private readonly ISettingsService _SettingsService;

        public LockFactory(IBleContext BleContext, IEncryptionService EncryptionService,
            ISettingsService SettingsService, IRentalService RentalService, IHelperService HelperService,
            IEssentialsService EssentialsService, IDaltetia Daltetia, IAppCenterService AppCenterService)
        {
            _BleContext = BleContext;
            _EncryptionService = EncryptionService;
            _SettingsService = SettingsService;
            _RentalService = RentalService;
            _HelperService = HelperService;
            _EssentialsService = EssentialsService;
            _Daltetia = Daltetia;
            _AppCenterService = AppCenterService;
        }

        /// <summary>
        /// Callers get one of three results: a GhostLock when no manufacturer is given, null on any
        /// failure, or a cached or new LockContext.
        /// </summary>
        public ILockContext MakeLock(LockConfiguration LockConfiguration)
        {
            try
            {
                if (string.IsNullOrEmpty(LockConfiguration.Manufacturer))
                {
                    return new GhostLock();
                }

                string identifier = LockConfiguration.Identifier + LockConfiguration.MacAddress;

                if (_Cache.ContainsKey(identifier))
                {
                    return _Cache[identifier];
                }

                // Looks up a private instance method named after the formatted manufacturer. When
                // none exists, GetMethod yields null, the null-conditional call skips Invoke, and
                // the exception below is thrown. An exception thrown inside a builder reaches the
                // catch below wrapped by reflection.
                object invokeResult = GetType()
                    .GetMethod(FormatManufacturer(LockConfiguration.Manufacturer),
                        BindingFlags.Instance |
                        BindingFlags.NonPublic)?.Invoke(this, new object[] { LockConfiguration });

                if (invokeResult == null)
                {
                    throw new Exception("Method for Lock Manufacturer " + LockConfiguration.Manufacturer +
                                        " not found");
                }

                // The builder's return value is cast to ILock. Each builder below returns a lock
                // type that this cast accepts at run time.
                var lockContext = new LockContext((ILock)invokeResult);
                _Cache.Add(identifier, lockContext);

                return lockContext;
            }
            catch (Exception E)
            {
                // Every failure path ends here, so MakeLock never throws to its caller and returns
                // null instead.
                TrackError(E);
                return null;
            }
        }

        /// <summary>
        /// Upper-cases a leading lowercase letter and then removes underscores. For example,
        /// "axa_in_erl" becomes "Axainerl" and "omni" becomes "Omni", which match the builder names
        /// below.
        /// </summary>
        private static string FormatManufacturer(string Manufacturer)
        {
            return Regex.Replace(Manufacturer, @"^[a-z]", M => M.Value.ToUpper()).Replace("_", "");
        }

        private IShareItLock Ishareit(LockConfiguration LockConfiguration)
        {
            // Colons are stripped and the rest is split on '-'. For example, "aa:bb-cc:dd" gives
            // ["aabb", "ccdd"], and the two parts become the two key arrays. A key without '-'
            // makes key[1] throw, which MakeLock catches.
            string[] key = LockConfiguration.Key.Replace(":", "").Split('-');
            return new IShareItLock(
                _BleContext,
                _EncryptionService,
                CheckProperty(LockConfiguration.Identifier, nameof(LockConfiguration.Identifier)),
                _HelperService.StringToByteArray(CheckProperty(key[0], nameof(LockConfiguration.Key))),
                _HelperService.StringToByteArray(CheckProperty(key[1], nameof(LockConfiguration.Key))));
        }

        private AxaLock Axa(LockConfiguration LockConfiguration)
        {
            // Identifier has the form "name:moduleId". The part before the colon is the lock name,
            // and the part after it is upper-cased before conversion.
            string[] identifierSplit = LockConfiguration.Identifier.Split(':');
            return new AxaLock(
                _BleContext,
                CheckProperty(identifierSplit[0], "Name"),
                _HelperService.StringToByteArray(CheckProperty(identifierSplit[1].ToUpper(),
                    "ModuleId")),
                _HelperService.StringToByteArray(CheckProperty(LockConfiguration.Key.Replace(":", ""),
                    nameof(LockConfiguration.Key)))
            );
        }

        private AxaErlLock Axainerl(LockConfiguration LockConfiguration)
        {
            return new AxaErlLock(
                _BleContext,
                CheckProperty(LockConfiguration.Identifier, nameof(LockConfiguration.Identifier)),
                LockConfiguration.EKey.Split(',').Select(_HelperService.StringToByteArray).ToList(),
                LockConfiguration.OneTimePws.Split(',').Select(_HelperService.StringToByteArray).ToList(),
                _SettingsService,
                _RentalService,
                _HelperService,
                _EssentialsService,
                LockConfiguration.RentId
            );
        }

        private Obl35 Omni(LockConfiguration LockConfiguration)
        {
            // Only Identifier goes through CheckProperty; Pin, Key and MacAddress are converted as
            // given.
            return new Obl35(
                _BleContext,
                CheckProperty(LockConfiguration.Identifier, nameof(LockConfiguration.Identifier)),
                _HelperService.StringToByteArray(LockConfiguration.Pin),
                _HelperService.StringToByteArray(LockConfiguration.Key),
                _HelperService.StringToByteArray(LockConfiguration.MacAddress)
            );
        }

        private DaltetiaLock Daltetia(LockConfiguration LockConfiguration)
        {
            return new DaltetiaLock(
                _Daltetia,
                CheckProperty(LockConfiguration.MacAddress, nameof(LockConfiguration.MacAddress)),
                CheckProperty(LockConfiguration.AccessToken, nameof(LockConfiguration.AccessToken)),
                LockConfiguration.RentId,
                _RentalService,
                _HelperService,
                _BleContext,
                _AppCenterService
            );
        }

        /// <summary>
        /// Turns an empty or null required value into an exception naming the property, which
        /// MakeLock then reports.
        /// </summary>
        private static string CheckProperty(string PropertyLockConfiguration, string PropertyName)
        {
            if (string.IsNullOrEmpty(PropertyLockConfiguration))
            {
                throw new Exception("Property empty: " + PropertyName);
            }

            return PropertyLockConfiguration;
        }

        private void TrackError(Exception E)
        {
            _AppCenterService.TrackError(E, null);
        }
    }
}
