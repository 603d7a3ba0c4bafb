/*
 * Lets managed code call executeCommandAsync on a Java object that implements BleLockCommunicator,
 * and lets Java call into a managed implementation through a native callback. The constructor
 * checks the handle's type and keeps a global reference to the object's runtime class. Every
 * method ID lookup needs that reference, and Dispose releases it. Method IDs and callback
 * delegates are each resolved on first use and cached in fields, so later calls skip the lookup.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile.Ble {
	[global::Android.Runtime.RegisterAttribute ("com/obrevan/mobile/ble/BleLockCommunicator", DoNotGenerateAcw=true)]
	internal class IBleLockCommunicatorInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Ble.IBleLockCommunicator {
		/// <summary>
		/// Names the Java interface by its JNI path. java_class_ref is resolved from it and is used
		/// only for the type check in Validate, while method IDs are looked up against class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/ble/BleLockCommunicator", typeof (IBleLockCommunicatorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Answers with the concrete runtime class held in class_ref, which becomes zero once
			// Dispose has run.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Obrevan.Mobile.Ble.IBleLockCommunicator? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockCommunicator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle to an object that is not
			// an instance of the interface throws InvalidCastException before the wrapper takes
			// ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.ble.BleLockCommunicator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference and then zeroes it, so a second Dispose call
			// does not delete the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBleLockCommunicatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference kept for the invoker's lifetime, and the
			// local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed callback once and caches it in a static field. The delegate
		/// shape is JNI env, this, four arguments, and a returned object handle.
		/// </summary>
		static Delegate GetExecuteCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		static IntPtr n_ExecuteCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Incoming handles are wrapped with DoNotTransfer because the Java caller still owns
			// these references. The managed result goes back to Java as a new local reference.
			global::Com.Obrevan.Mobile.Ble.IBleLockCommunicator __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockCommunicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obrevan.Mobile.Utils.IFunc1? p2 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IFunc1> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? p3 = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecuteCommandAsync (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteCommandAsync (string? p0, string? p1, global::Com.Obrevan.Mobile.Utils.IFunc1? p2, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken? p3)
		{
			// The signature string must match the Java method exactly for GetMethodID to find it.
			// The ID is cached per instance after the first call.
			if (id_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
				id_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID (class_ref, "executeCommandAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/utils/Func1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// A null managed object is passed as a null Java reference. Any other object passes
			// its existing handle without creating a new reference.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// TransferLocalRef gives the wrapper ownership of the returned local reference. The
			// two string references created above are deleted only after the call returns.
			global::Com.Obrevan.Mobile.Concurrent.IPromise __ret = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
