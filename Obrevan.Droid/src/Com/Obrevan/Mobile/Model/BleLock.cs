/*
 * Wraps a Java class so that managed code can use it as an ordinary object. Each getter and
 * GetIncompleteLockId call the matching Java method through JNI, using the shared _members table,
 * and convert the returned reference into a managed value. The static n_ methods do the reverse:
 * they let Java call into managed overrides. Each Get...Handler method builds one of those
 * callbacks on first request and caches it in its cb_ field. The public constructor creates the
 * Java instance only when no handle is set yet, marshals its five arguments and releases its local
 * references afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='BleLock']"
	[global::Android.Runtime.RegisterAttribute("com/obrevan/mobile/model/BleLock", DoNotGenerateAcw=true)]
	public class BleLock : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Holds the Java class looked up by its JNI name, and resolves methods by "name.signature"
		/// keys such as the __id constants below; class_ref and the threshold members also read
		/// from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/BleLock", typeof (BleLock));

		/// <summary>
		/// Returns the JNI handle of the Java class, taken from the peer type in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Taken from _members, so it names BleLock's Java class even when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is typeof(BleLock), as passed to _members, not the runtime type of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected BleLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until GetGetBluetoothAddressHandler first runs, then holds the callback that
		/// is handed out on every later request.
		/// </summary>
		static Delegate cb_getBluetoothAddress;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BluetoothAddress names this method, which builds the JNI
		/// callback once and returns the cached one after that.
		/// </summary>
		static Delegate GetGetBluetoothAddressHandler ()
		{
			if (cb_getBluetoothAddress == null)
				cb_getBluetoothAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBluetoothAddress);
			return cb_getBluetoothAddress;
		}

		/// <summary>
		/// Runs when Java calls getBluetoothAddress on a managed peer. It looks up that peer
		/// without taking over native__this, reads the property and returns a new Java string as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetBluetoothAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.BleLock __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BluetoothAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='BleLock']/method[@name='getBluetoothAddress' and count(parameter)=0]"
		public virtual unsafe string BluetoothAddress {
			[Register ("getBluetoothAddress", "()Ljava/lang/String;", "GetGetBluetoothAddressHandler")]
			get {
				// Key of the form "name.signature", which _members uses to resolve and cache the
				// Java method.
				const string __id = "getBluetoothAddress.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef frees the local reference that the call returned once it
					// has been converted to a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isLockIdComplete;
#pragma warning disable 0169
		static Delegate GetIsLockIdCompleteHandler ()
		{
			if (cb_isLockIdComplete == null)
				cb_isLockIdComplete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLockIdComplete);
			return cb_isLockIdComplete;
		}

		static bool n_IsLockIdComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.BleLock __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A boolean crosses JNI as a value, so no handle conversion is needed.
			return __this.IsLockIdComplete;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='BleLock']/method[@name='isLockIdComplete' and count(parameter)=0]"
		public virtual unsafe bool IsLockIdComplete {
			[Register ("isLockIdComplete", "()Z", "GetIsLockIdCompleteHandler")]
			get {
				const string __id = "isLockIdComplete.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getLastSeen;
#pragma warning disable 0169
		static Delegate GetGetLastSeenHandler ()
		{
			if (cb_getLastSeen == null)
				cb_getLastSeen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastSeen);
			return cb_getLastSeen;
		}

		static IntPtr n_GetLastSeen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.BleLock __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Date's Java object back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.LastSeen);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='BleLock']/method[@name='getLastSeen' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date LastSeen {
			[Register ("getLastSeen", "()Ljava/util/Date;", "GetGetLastSeenHandler")]
			get {
				const string __id = "getLastSeen.()Ljava/util/Date;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The new wrapper takes over the local reference returned by the call.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.BleLock __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='BleLock']/method[@name='getRssi' and count(parameter)=0]"
		public virtual unsafe int Rssi {
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				const string __id = "getRssi.()I";
				try {
					// InvokeVirtualInt32Method returns the int directly, so there is no reference
					// to free.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getIncompleteLockId;
#pragma warning disable 0169
		static Delegate GetGetIncompleteLockIdHandler ()
		{
			if (cb_getIncompleteLockId == null)
				cb_getIncompleteLockId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncompleteLockId);
			return cb_getIncompleteLockId;
		}

		static IntPtr n_GetIncompleteLockId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Model.BleLock __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed bytes into a new Java byte array, which is returned to the
			// caller.
			return JNIEnv.NewArray (__this.GetIncompleteLockId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='BleLock']/method[@name='getIncompleteLockId' and count(parameter)=0]"
		[Register ("getIncompleteLockId", "()[B", "GetGetIncompleteLockIdHandler")]
		public virtual unsafe byte[] GetIncompleteLockId ()
		{
			const string __id = "getIncompleteLockId.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java byte[] into a new managed byte[] and frees the local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='BleLock']/constructor[@name='BleLock' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='int']]"
		[Register (".ctor", "([BZLjava/lang/String;Ljava/util/Date;I)V", "")]
		public unsafe BleLock (byte[] incompleteLockId, bool isLockIdComplete, string bluetoothAddress, global::Java.Util.Date lastSeen, int rssi)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime attaches this managed peer to a Java object
			// that already exists; returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Converted to JNI local references before the call and released in the finally block.
			var native_incompleteLockId = JNIEnv.NewArray (incompleteLockId);
			var native_bluetoothAddress = JNIEnv.NewString (bluetoothAddress);
			try {
				const string __id = "([BZLjava/lang/String;Ljava/util/Date;I)V";
				// The order of the five arguments must match the signature: byte[], boolean,
				// String, Date, int.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_incompleteLockId);
				__args [1] = new global::Java.Interop.JniArgumentValue (isLockIdComplete);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_bluetoothAddress);
				// A null lastSeen is passed as a null reference; otherwise its existing handle is
				// passed and no new reference is made.
				__args [3] = new global::Java.Interop.JniArgumentValue ((lastSeen == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lastSeen).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue (rssi);
				// Passes the runtime type, so a subclass of BleLock is allocated as its own
				// matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the new object's local reference before the Java
				// constructor runs in the next step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies the Java array's contents back into the caller's array, so any change the
				// Java constructor made is visible there. When null was passed, this step is
				// skipped.
				if (incompleteLockId != null) {
					JNIEnv.CopyArray (native_incompleteLockId, incompleteLockId);
					JNIEnv.DeleteLocalRef (native_incompleteLockId);
				}
				JNIEnv.DeleteLocalRef (native_bluetoothAddress);
				// Keeps both arguments reachable until the call is done; in particular, lastSeen's
				// raw handle was placed in __args without any other reference holding it.
				GC.KeepAlive (incompleteLockId);
				GC.KeepAlive (lastSeen);
			}
		}

	}
}
