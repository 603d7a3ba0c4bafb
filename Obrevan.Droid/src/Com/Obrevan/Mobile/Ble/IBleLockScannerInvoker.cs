/*
 * Lets managed code query and drive a Java BleLockScanner over JNI. Through it, callers can read
 * the map of known locks and its change observable, and look a lock up by byte-array or string ID.
 * They can also ask whether a lock is nearby, with or without an extra int argument, and start a
 * foreground scan. Each member pairs a managed-to-Java call, which caches its method ID, converts
 * arguments, calls and wraps the result, with a static n_ callback that carries Java calls into a
 * managed implementation. The constructor validates the handle and keeps a global reference to the
 * runtime class, which every method ID lookup uses and Dispose frees.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile.Ble {
	[global::Android.Runtime.RegisterAttribute ("com/obrevan/mobile/ble/BleLockScanner", DoNotGenerateAcw=true)]
	internal class IBleLockScannerInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Ble.IBleLockScanner {
		/// <summary>
		/// JNI name of the interface. java_class_ref, derived from it, serves only the instance
		/// check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/ble/BleLockScanner", typeof (IBleLockScannerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Uses class_ref, the concrete runtime class, which is zero once Dispose has run.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set once in the
		/// constructor, cleared in Dispose, and read by every GetMethodID call in this class.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Obrevan.Mobile.Ble.IBleLockScanner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check happens before the base constructor stores the handle, so an object of the
			// wrong type throws InvalidCastException naming both types instead of producing a
			// wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.ble.BleLockScanner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBleLockScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference must be global because method IDs are looked up against it on
			// later calls, long after this local reference's JNI frame has ended.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getLocks;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily and kept in a static field, so all instances share one delegate for the
		/// getLocks callback.
		/// </summary>
		static Delegate GetGetLocksHandler ()
		{
			if (cb_getLocks == null)
				cb_getLocks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocks);
			return cb_getLocks;
		}

		/// <summary>
		/// Entry point for Java calling getLocks on a managed implementation. The Java this handle
		/// is wrapped with DoNotTransfer because the caller still owns it.
		/// </summary>
		static IntPtr n_GetLocks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed dictionary into a Java Map handle, which is returned to the
			// Java caller as a local reference.
			IntPtr __ret = JavaDictionary<string, global::Com.Obrevan.Mobile.Model.BleLock>.ToLocalJniHandle (__this.Locks);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLocks;
		public global::System.Collections.Generic.IDictionary<string, global::Com.Obrevan.Mobile.Model.BleLock> Locks {
			get {
				// Each read calls getLocks again and wraps the Map it returns. TransferLocalRef
				// makes the wrapper the owner of that reference.
				if (id_getLocks == IntPtr.Zero)
					id_getLocks = JNIEnv.GetMethodID (class_ref, "getLocks", "()Ljava/util/Map;");
				return JavaDictionary<string, global::Com.Obrevan.Mobile.Model.BleLock>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLocks), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLocksChangedObservable;
#pragma warning disable 0169
		static Delegate GetGetLocksChangedObservableHandler ()
		{
			if (cb_getLocksChangedObservable == null)
				cb_getLocksChangedObservable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocksChangedObservable);
			return cb_getLocksChangedObservable;
		}

		static IntPtr n_GetLocksChangedObservable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LocksChangedObservable);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLocksChangedObservable;
		public global::Com.Obrevan.Mobile.Utils.IObservable LocksChangedObservable {
			get {
				if (id_getLocksChangedObservable == IntPtr.Zero)
					id_getLocksChangedObservable = JNIEnv.GetMethodID (class_ref, "getLocksChangedObservable", "()Lcom/obrevan/mobile/utils/Observable;");
				// Each read wraps whatever getLocksChangedObservable returns on that call. The !
				// operator only suppresses the nullable warning and adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable> (JNIEnv.CallObjectMethod (Handle, id_getLocksChangedObservable), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLock_arrayB;
#pragma warning disable 0169
		static Delegate GetGetLock_arrayBHandler ()
		{
			if (cb_getLock_arrayB == null)
				cb_getLock_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLock_arrayB);
			return cb_getLock_arrayB;
		}

		static IntPtr n_GetLock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a managed array. After the call, the managed contents
			// are copied back, so any change the implementation makes to the ID bytes reaches the
			// Java array.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLock (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLock_arrayB;
		public unsafe global::Com.Obrevan.Mobile.Model.BleLock? GetLock (byte[]? p0)
		{
			if (id_getLock_arrayB == IntPtr.Zero)
				id_getLock_arrayB = JNIEnv.GetMethodID (class_ref, "getLock", "([B)Lcom/obrevan/mobile/model/BleLock;");
			// A fresh Java array is built from p0 for the call. Afterwards, its contents are
			// copied back into p0 and its local reference is freed, both only when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The signature with [B selects the byte-array overload of getLock. TransferLocalRef
			// gives the wrapper ownership of the returned lock reference.
			global::Com.Obrevan.Mobile.Model.BleLock __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (JNIEnv.CallObjectMethod  (Handle, id_getLock_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate? cb_getLock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLock_Ljava_lang_String_Handler ()
		{
			if (cb_getLock_Ljava_lang_String_ == null)
				cb_getLock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLock_Ljava_lang_String_);
			return cb_getLock_Ljava_lang_String_;
		}

		static IntPtr n_GetLock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No copy-back is needed here, because strings on both sides are immutable.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLock (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLock_Ljava_lang_String_;
		public unsafe global::Com.Obrevan.Mobile.Model.BleLock? GetLock (string? p0)
		{
			if (id_getLock_Ljava_lang_String_ == IntPtr.Zero)
				id_getLock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLock", "(Ljava/lang/String;)Lcom/obrevan/mobile/model/BleLock;");
			// The Java string is a new local reference that is freed right after the call. The
			// string and byte-array overloads share the name getLock and differ only in signature.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Obrevan.Mobile.Model.BleLock __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.BleLock> (JNIEnv.CallObjectMethod  (Handle, id_getLock_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isLockNearby_arrayB;
#pragma warning disable 0169
		static Delegate GetIsLockNearby_arrayBHandler ()
		{
			if (cb_isLockNearby_arrayB == null)
				cb_isLockNearby_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLockNearby_arrayB);
			return cb_isLockNearby_arrayB;
		}

		static bool n_IsLockNearby_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The boolean result needs no handle conversion and goes straight back to Java. The
			// managed array is then written back into the Java array, just as in n_GetLock_arrayB.
			bool __ret = __this.IsLockNearby (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isLockNearby_arrayB;
		public unsafe bool IsLockNearby (byte[]? p0)
		{
			// Uses the same array marshalling as the byte-array GetLock. CallBooleanMethod returns
			// the JNI boolean directly, so no wrapper or ownership transfer is involved.
			if (id_isLockNearby_arrayB == IntPtr.Zero)
				id_isLockNearby_arrayB = JNIEnv.GetMethodID (class_ref, "isLockNearby", "([B)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isLockNearby_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate? cb_isLockNearby_arrayBI;
#pragma warning disable 0169
		static Delegate GetIsLockNearby_arrayBIHandler ()
		{
			if (cb_isLockNearby_arrayBI == null)
				cb_isLockNearby_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_IsLockNearby_arrayBI);
			return cb_isLockNearby_arrayBI;
		}

		static bool n_IsLockNearby_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.IsLockNearby (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isLockNearby_arrayBI;
		public unsafe bool IsLockNearby (byte[]? p0, int p1)
		{
			// The signature [BI adds an int after the array. p1 is passed unchanged, and this code
			// does no range check on it.
			if (id_isLockNearby_arrayBI == IntPtr.Zero)
				id_isLockNearby_arrayBI = JNIEnv.GetMethodID (class_ref, "isLockNearby", "([BI)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isLockNearby_arrayBI, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate? cb_isLockNearby_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsLockNearby_Ljava_lang_String_Handler ()
		{
			if (cb_isLockNearby_Ljava_lang_String_ == null)
				cb_isLockNearby_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLockNearby_Ljava_lang_String_);
			return cb_isLockNearby_Ljava_lang_String_;
		}

		static bool n_IsLockNearby_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsLockNearby (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isLockNearby_Ljava_lang_String_;
		public unsafe bool IsLockNearby (string? p0)
		{
			// String overload. Only the string's local reference needs freeing, because nothing is
			// copied back.
			if (id_isLockNearby_Ljava_lang_String_ == IntPtr.Zero)
				id_isLockNearby_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isLockNearby", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isLockNearby_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isLockNearby_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetIsLockNearby_Ljava_lang_String_IHandler ()
		{
			if (cb_isLockNearby_Ljava_lang_String_I == null)
				cb_isLockNearby_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_IsLockNearby_Ljava_lang_String_I);
			return cb_isLockNearby_Ljava_lang_String_I;
		}

		static bool n_IsLockNearby_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsLockNearby (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isLockNearby_Ljava_lang_String_I;
		public unsafe bool IsLockNearby (string? p0, int p1)
		{
			// The signature (Ljava/lang/String;I)Z selects the string-plus-int variant among the
			// four isLockNearby overloads.
			if (id_isLockNearby_Ljava_lang_String_I == IntPtr.Zero)
				id_isLockNearby_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "isLockNearby", "(Ljava/lang/String;I)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isLockNearby_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_startForegroundScan;
#pragma warning disable 0169
		/// <summary>
		/// The Func shape of env and this returning an IntPtr matches a no-argument Java method
		/// that returns an object.
		/// </summary>
		static Delegate GetStartForegroundScanHandler ()
		{
			if (cb_startForegroundScan == null)
				cb_startForegroundScan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartForegroundScan);
			return cb_startForegroundScan;
		}

		static IntPtr n_StartForegroundScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Ble.IBleLockScanner __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The registration returned by the managed StartForegroundScan goes back to Java as a
			// local reference.
			global::Com.Obrevan.Mobile.Utils.IObserverRegistration __ret = __this.StartForegroundScan ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_startForegroundScan;
		public unsafe global::Com.Obrevan.Mobile.Utils.IObserverRegistration StartForegroundScan ()
		{
			// Each call invokes startForegroundScan again and wraps the returned
			// ObserverRegistration, taking ownership of its local reference.
			if (id_startForegroundScan == IntPtr.Zero)
				id_startForegroundScan = JNIEnv.GetMethodID (class_ref, "startForegroundScan", "()Lcom/obrevan/mobile/utils/ObserverRegistration;");
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObserverRegistration> (JNIEnv.CallObjectMethod  (Handle, id_startForegroundScan), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
