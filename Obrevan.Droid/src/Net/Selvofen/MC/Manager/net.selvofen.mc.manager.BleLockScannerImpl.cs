/*
 * Lets .NET code call a Java lock-scanner class, and lets Java call back into a managed subclass
 * that overrides its methods. Each Java method has a pair of members. A public virtual member
 * turns managed arguments into JNI values, invokes the Java method through the shared _members
 * table and wraps the returned local reference as a managed object. A static n_ callback, reached
 * through a cached delegate named in the Register attribute, finds the managed instance from its
 * handle, calls that virtual member and turns the result back into a JNI handle. Byte-array
 * arguments are copied back after every call in both directions, and every member needs the handle
 * that the constructor sets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Manager {
	
	/// <summary>
	/// The Register attribute ties this type to the Java class by its JNI name;
	/// DoNotGenerateAcw=true stops a Java wrapper class being produced, since the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/manager/BleLockScannerImpl", DoNotGenerateAcw=true)]
	public class BleLockScannerImpl : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Ble.IBleLockScanner {
		static Delegate cb_getLocks;
		static Delegate cb_getLocksChangedObservable;
		static Delegate cb_getLock_arrayB;
		static Delegate cb_getLock_Ljava_lang_String_;
		static Delegate cb_isLockNearby_arrayB;
		static Delegate cb_isLockNearby_arrayBI;
		static Delegate cb_isLockNearby_Ljava_lang_String_;
		static Delegate cb_isLockNearby_Ljava_lang_String_I;
		static Delegate cb_startForegroundScan;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public static bool Debug {
			get {
				// The key is the Java field name plus the JNI type code Z for boolean, so this
				// reads the Java static field itself and sees any value Java code has set.
				return _members.StaticFields.GetBooleanValue ("DEBUG.Z");
			}
			set {
				// Writes the Java static field directly, so the new value is seen by Java code as
				// well.
				_members.StaticFields.SetValue ("DEBUG.Z", value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// The raw JNI class handle for the Java class, the same handle that ThresholdClass
				// returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every field read and method call in this type looks up its Java target through this
		/// object by a name-plus-JNI-signature key, so a wrong signature string fails only when
		/// that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/BleLockScannerImpl", typeof (BleLockScannerImpl));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared members table to the Java.Lang.Object base, which uses it for this
			// type's peer handling.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Both threshold members point at this class itself, taken from the same _members
			// table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected BleLockScannerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/constructor[@name='BleLockScannerImpl' and count(parameter)=2 and parameter[1][@type='net.selvofen.mc.manager.BleLockManagerHelper'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lnet/selvofen/mc/manager/BleLockManagerHelper;Ljava/lang/String;)V", "")]
		public unsafe BleLockScannerImpl (global::Net.Selvofen.MC.Manager.IBleLockManagerHelper helper, string serviceUUID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and this managed
			// peer is being attached to it; creating a second Java instance then would leave two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try so the finally block can always delete the local reference.
			IntPtr native_serviceUUID = JNIEnv.NewString (serviceUUID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null helper is passed as a Java null; otherwise the cast means the helper must
				// derive from Java.Lang.Object, or it throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((helper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helper).Handle);
				__args [1] = new JniArgumentValue (native_serviceUUID);
				// The order matters: allocate the Java object, bind its handle to this wrapper,
				// then run the Java constructor. GetType() is passed so that a managed subclass
				// gets its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/manager/BleLockManagerHelper;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/manager/BleLockManagerHelper;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary string reference whether the constructor succeeded or
				// threw, so repeated construction does not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_serviceUUID);
				// Only helper's raw handle went to Java, so this keeps helper from being collected
				// before the Java constructor returns.
				GC.KeepAlive (helper);
			}
		}

		static Delegate GetGetLocksHandler ()
		{
			if (cb_getLocks == null)
				cb_getLocks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocks);
			return cb_getLocks;
		}

		static IntPtr n_GetLocks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the lookup only
			// finds the existing managed peer.
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed dictionary into a Java Map local reference, which the Java caller
			// receives as the return value.
			return JavaDictionary<string, global::Com.Obrevan.Mobile.Model.BleLock>.ToLocalJniHandle (__this.Locks);
		}

		public unsafe virtual global::System.Collections.Generic.IDictionary<string, global::Com.Obrevan.Mobile.Model.BleLock> Locks {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='getLocks' and count(parameter)=0]"
			[Register ("getLocks", "()Ljava/util/Map;", "GetGetLocksHandler")]
			get {
				const string __id = "getLocks.()Ljava/util/Map;";
				// A null argument pointer because getLocks takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the result, so it is not
				// deleted here; keys are strings and values are BleLock objects.
				return JavaDictionary<string, global::Com.Obrevan.Mobile.Model.BleLock>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLocksChangedObservableHandler ()
		{
			if (cb_getLocksChangedObservable == null)
				cb_getLocksChangedObservable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocksChangedObservable);
			return cb_getLocksChangedObservable;
		}

		static IntPtr n_GetLocksChangedObservable (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the managed observable.
			return JNIEnv.ToLocalJniHandle (__this.LocksChangedObservable);
		}

		public unsafe virtual global::Com.Obrevan.Mobile.Utils.IObservable LocksChangedObservable {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='getLocksChangedObservable' and count(parameter)=0]"
			[Register ("getLocksChangedObservable", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetLocksChangedObservableHandler")]
			get {
				const string __id = "getLocksChangedObservable.()Lcom/obrevan/mobile/utils/Observable;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object as the observable interface; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLock_arrayBHandler ()
		{
			if (cb_getLock_arrayB == null)
				cb_getLock_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLock_arrayB);
			return cb_getLock_arrayB;
		}

		static IntPtr n_GetLock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId)
		{
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array; a null Java array gives null.
			byte[] physicalLockId = (byte[]) JNIEnv.GetArray (native_physicalLockId, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetLock (physicalLockId));
			// Copies the managed array back into the Java array, so changes an override made to
			// the bytes reach the Java caller; a null array is skipped.
			if (physicalLockId != null)
				JNIEnv.CopyArray (physicalLockId, native_physicalLockId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='getLock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getLock", "([B)Lcom/obrevan/mobile/model/BleLock;", "GetGetLock_arrayBHandler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Model.BleLock GetLock (byte[] physicalLockId)
		{
			const string __id = "getLock.([B)Lcom/obrevan/mobile/model/BleLock;";
			// Copies the managed bytes into a new Java array of the same length, for example 6
			// bytes in, a 6-element Java byte[] out.
			IntPtr native_physicalLockId = JNIEnv.NewArray (physicalLockId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_physicalLockId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (physicalLockId != null) {
					// Copies the Java array back after the call, so changes the Java method made
					// show up in the caller's array; for a null array nothing is copied or
					// deleted.
					JNIEnv.CopyArray (native_physicalLockId, physicalLockId);
					JNIEnv.DeleteLocalRef (native_physicalLockId);
				}
				// Keeps the managed array reachable until the copy back is done.
				GC.KeepAlive (physicalLockId);
			}
		}

		static Delegate GetGetLock_Ljava_lang_String_Handler ()
		{
			if (cb_getLock_Ljava_lang_String_ == null)
				cb_getLock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLock_Ljava_lang_String_);
			return cb_getLock_Ljava_lang_String_;
		}

		static IntPtr n_GetLock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId)
		{
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings cannot be changed, so unlike the byte[] overload nothing is copied back
			// after the call.
			string physicalLockId = JNIEnv.GetString (native_physicalLockId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLock (physicalLockId));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='getLock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLock", "(Ljava/lang/String;)Lcom/obrevan/mobile/model/BleLock;", "GetGetLock_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Model.BleLock GetLock (string physicalLockId)
		{
			const string __id = "getLock.(Ljava/lang/String;)Lcom/obrevan/mobile/model/BleLock;";
			// Deleted in finally, even when the Java method throws.
			IntPtr native_physicalLockId = JNIEnv.NewString (physicalLockId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_physicalLockId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_physicalLockId);
			}
		}

		static Delegate GetIsLockNearby_arrayBHandler ()
		{
			if (cb_isLockNearby_arrayB == null)
				cb_isLockNearby_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLockNearby_arrayB);
			return cb_isLockNearby_arrayB;
		}

		static bool n_IsLockNearby_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId)
		{
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same two-way copying as the byte[] lookup callback: in before the call, back out
			// after it.
			byte[] physicalLockId = (byte[]) JNIEnv.GetArray (native_physicalLockId, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.IsLockNearby (physicalLockId);
			if (physicalLockId != null)
				JNIEnv.CopyArray (physicalLockId, native_physicalLockId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='isLockNearby' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("isLockNearby", "([B)Z", "GetIsLockNearby_arrayBHandler")]
		public unsafe virtual bool IsLockNearby (byte[] physicalLockId)
		{
			const string __id = "isLockNearby.([B)Z";
			IntPtr native_physicalLockId = JNIEnv.NewArray (physicalLockId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_physicalLockId);
				// A boolean result carries no JNI reference, so it is returned as is and only the
				// argument array needs cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (physicalLockId != null) {
					// Changes Java made to the array are copied into the caller's array before the
					// temporary Java array is freed.
					JNIEnv.CopyArray (native_physicalLockId, physicalLockId);
					JNIEnv.DeleteLocalRef (native_physicalLockId);
				}
				GC.KeepAlive (physicalLockId);
			}
		}

		static Delegate GetIsLockNearby_arrayBIHandler ()
		{
			if (cb_isLockNearby_arrayBI == null)
				cb_isLockNearby_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_IsLockNearby_arrayBI);
			return cb_isLockNearby_arrayBI;
		}

		static bool n_IsLockNearby_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId, int rssiThreshold)
		{
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] physicalLockId = (byte[]) JNIEnv.GetArray (native_physicalLockId, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// rssiThreshold is a plain int and passes through unchanged; the Java side decides how
			// it is compared with a lock's signal.
			var __ret = __this.IsLockNearby (physicalLockId, rssiThreshold);
			if (physicalLockId != null)
				JNIEnv.CopyArray (physicalLockId, native_physicalLockId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='isLockNearby' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("isLockNearby", "([BI)Z", "GetIsLockNearby_arrayBIHandler")]
		public unsafe virtual bool IsLockNearby (byte[] physicalLockId, int rssiThreshold)
		{
			const string __id = "isLockNearby.([BI)Z";
			IntPtr native_physicalLockId = JNIEnv.NewArray (physicalLockId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_physicalLockId);
				// The threshold goes by value as the second JNI argument, in the same order as the
				// ([BI)Z signature.
				__args [1] = new JniArgumentValue (rssiThreshold);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (physicalLockId != null) {
					// Same copy-back-then-delete step as the one-argument overload.
					JNIEnv.CopyArray (native_physicalLockId, physicalLockId);
					JNIEnv.DeleteLocalRef (native_physicalLockId);
				}
				GC.KeepAlive (physicalLockId);
			}
		}

		static Delegate GetIsLockNearby_Ljava_lang_String_Handler ()
		{
			if (cb_isLockNearby_Ljava_lang_String_ == null)
				cb_isLockNearby_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLockNearby_Ljava_lang_String_);
			return cb_isLockNearby_Ljava_lang_String_;
		}

		static bool n_IsLockNearby_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId)
		{
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string physicalLockId = JNIEnv.GetString (native_physicalLockId, JniHandleOwnership.DoNotTransfer);
			// No array copying is needed for a string argument, so the result is returned
			// directly.
			return __this.IsLockNearby (physicalLockId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='isLockNearby' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isLockNearby", "(Ljava/lang/String;)Z", "GetIsLockNearby_Ljava_lang_String_Handler")]
		public unsafe virtual bool IsLockNearby (string physicalLockId)
		{
			const string __id = "isLockNearby.(Ljava/lang/String;)Z";
			IntPtr native_physicalLockId = JNIEnv.NewString (physicalLockId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_physicalLockId);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// The only cleanup here is the temporary Java string, since the bool result holds
				// no reference.
				JNIEnv.DeleteLocalRef (native_physicalLockId);
			}
		}

		static Delegate GetIsLockNearby_Ljava_lang_String_IHandler ()
		{
			if (cb_isLockNearby_Ljava_lang_String_I == null)
				cb_isLockNearby_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_IsLockNearby_Ljava_lang_String_I);
			return cb_isLockNearby_Ljava_lang_String_I;
		}

		static bool n_IsLockNearby_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId, int rssiThreshold)
		{
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string physicalLockId = JNIEnv.GetString (native_physicalLockId, JniHandleOwnership.DoNotTransfer);
			// Both arguments come straight from Java; only the string needs converting.
			return __this.IsLockNearby (physicalLockId, rssiThreshold);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='isLockNearby' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("isLockNearby", "(Ljava/lang/String;I)Z", "GetIsLockNearby_Ljava_lang_String_IHandler")]
		public unsafe virtual bool IsLockNearby (string physicalLockId, int rssiThreshold)
		{
			const string __id = "isLockNearby.(Ljava/lang/String;I)Z";
			IntPtr native_physicalLockId = JNIEnv.NewString (physicalLockId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_physicalLockId);
				__args [1] = new JniArgumentValue (rssiThreshold);
				// The JNI signature (Ljava/lang/String;I)Z must match the argument order: string
				// first, then the int threshold.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_physicalLockId);
			}
		}

		static Delegate GetStartForegroundScanHandler ()
		{
			if (cb_startForegroundScan == null)
				cb_startForegroundScan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartForegroundScan);
			return cb_startForegroundScan;
		}

		static IntPtr n_StartForegroundScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Manager.BleLockScannerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.BleLockScannerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the registration that the
			// managed override returned.
			return JNIEnv.ToLocalJniHandle (__this.StartForegroundScan ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='BleLockScannerImpl']/method[@name='startForegroundScan' and count(parameter)=0]"
		[Register ("startForegroundScan", "()Lcom/obrevan/mobile/utils/ObserverRegistration;", "GetStartForegroundScanHandler")]
		public unsafe virtual global::Com.Obrevan.Mobile.Utils.IObserverRegistration StartForegroundScan ()
		{
			const string __id = "startForegroundScan.()Lcom/obrevan/mobile/utils/ObserverRegistration;";
			// No arguments; the Java method's returned registration object comes back as a local
			// reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned object as the registration interface and takes over its local
			// reference; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObserverRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
