using System;
using Android.Runtime;
using Java.Interop;
using Com.Obrevan.Mobile.Utils;
using Com.Obrevan.Mobile.Model;
using System.Collections.Generic;

namespace Com.Obrevan.Mobile.Ble
{
	/// <summary>
	/// Discover locks nearby using BLE.<para>For lock comunication, see {@link BleLockCommunicator}</para>
	/// </summary>
	/// <java-name>com/obrevan/mobile/ble/BleLockScanner</java-name>
	[global::Android.Runtime.Register ("com/obrevan/mobile/ble/BleLockScanner", "", "Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker")]
	public interface IBleLockScanner : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Gets the latest scan lock map where key is the lock&apos;s device address and value is the lock object.  </para>
		/// </summary>
		/// <returns>
		/// <para>An ReadOnlyMap of devices and locks or an empty map when no locks were discovered. </para>
		/// </returns>
		IDictionary<string, BleLock> Locks {
			[Register ("getLocks", "()Ljava/util/Map;", "GetGetLocksHandler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
			get;
		}

		/// <summary>
		/// <para>Gets an observable which notifies all observers each time the set of locks changed.  </para>
		/// </summary>
		/// <returns>
		/// LocksChangedObservable
		/// </returns>
		IObservable LocksChangedObservable {
			[Register ("getLocksChangedObservable", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetLocksChangedObservableHandler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
			get;
		}

		/// <summary>
		/// <para>Gets a specific lock from the lock map based on the specified hardwareId.  </para>
		/// </summary>
		/// <returns>
		/// <para>The wanted lock or null if no lock with that address is contained in the lock map. </para>
		/// </returns>
		/// <param name="hardwareId">The hardware ID of the requested lock. Byte representation of MAC address of the lock obtained from lock owner. </param>
		/// <java-name>getLock</java-name>
		[Register ("getLock", "([B)Lcom/obrevan/mobile/model/BleLock;", "GetGetLock_arrayBHandler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
		BleLock GetLock (byte[] hardwareId);

		/// <summary>
		/// <para>Gets a specific lock from the lock map based on the specified local identifier.  </para>
		/// </summary>
		/// <returns>
		/// <para>The wanted lock or null if no lock with that address is contained in the lock map. </para>
		/// </returns>
		/// <param name="binaryLocalIdentifier">The local identifier of the requested lock. Human-readable, String-based representation of MAC address of the lock. </param>
		/// <java-name>getLock</java-name>
		[Register ("getLock", "(Ljava/lang/String;)Lcom/obrevan/mobile/model/BleLock;", "GetGetLock_Ljava_lang_String_Handler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
		BleLock GetLock (string binaryLocalIdentifier);

		/// <summary>
		/// <para>Checks if a lock with a specific hardwareId is in close proximity. Uses RSSI threshold defined by manager.  </para>
		/// </summary>
		/// <returns>
		/// <para>True=reachable, False is not reachable/not in range. </para>
		/// </returns>
		/// <param name="hardwareId">The hardware ID of the lock in bytes. </param>
		/// <java-name>isLockNearby</java-name>
		[Register ("isLockNearby", "([B)Z", "GetIsLockNearby_arrayBHandler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
		bool IsLockNearby (byte[] hardwareId);

		/// <summary>
		/// <para>Checks if a lock with a specific hardwareId is in proximity based on a given rssi. Uses RSSI threshold defined by manager.  </para>
		/// </summary>
		/// <returns>
		/// <para>True=reachable, False is not reachable/not in range. </para>
		/// </returns>
		/// <param name="hardwareId">The hardware ID of the lock in bytes. </param>
		/// <param name="rssi">The received signal strength indicator in decibels</param>
		/// <java-name>isLockNearby</java-name>
		[Register ("isLockNearby", "([BI)Z", "GetIsLockNearby_arrayBIHandler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
		bool IsLockNearby (byte[] hardwareId, int rssi);

		/// <summary>
		/// <para>Checks if a lock with a specific hardwareId is in close proximity. Uses RSSI threshold defined by manager.  </para>
		/// </summary>
		/// <returns>
		/// <para>True=reachable, False is not reachable/not in range. </para>
		/// </returns>
		/// <param name="binaryLocalIdentifier">The local identifier of the lock in a string format (MAC address). </param>
		/// <java-name>isLockNearby</java-name>
		[Register ("isLockNearby", "(Ljava/lang/String;)Z", "GetIsLockNearby_Ljava_lang_String_Handler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
		bool IsLockNearby (string binaryLocalIdentifier);

		/// <summary>
		/// <para>Checks if a lock with a specific hardwareId is in proximity based on a given rssi. Uses RSSI threshold defined by manager.  </para>
		/// </summary>
		/// <returns>
		/// <para>True=reachable, False is not reachable/not in range. </para>
		/// </returns>
		/// <param name="binaryLocalIdentifier">The local identifier of the lock in a string format (MAC address). </param>
		/// <param name="rssi">The received signal strength indicator in decibels</param>
		[Register ("isLockNearby", "(Ljava/lang/String;I)Z", "GetIsLockNearby_Ljava_lang_String_IHandler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
		bool IsLockNearby (string binaryLocalIdentifier, int rssi);

		/// <summary>
		/// <para>Lets the {@link BleLockScanner} search for locks and update the set of locks nearby.  </para>
		/// </summary>
		[Register ("startForegroundScan", "()Lcom/obrevan/mobile/utils/ObserverRegistration;", "GetStartForegroundScanHandler:Com.Obrevan.Mobile.Ble.IBleLockScannerInvoker, Obrevan.Droid")]
		IObserverRegistration StartForegroundScan ();
	}
}
