/*
 * Wraps a Java object that implements the SDK's Promise interface, the result of every async call of the SDK, so managed code can call it through JNI.
 * Java.Lang.Object.GetObject makes one for each such object the SDK hands back. Each member looks
 * up its Java method ID on first use against the per-instance class_ref and wraps the result. Only
 * the calls into Java are bound, as no Java side calls back into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile.Concurrent {

	[Register ("com/obrevan/mobile/concurrent/Promise", DoNotGenerateAcw=true)]
	internal class IPromiseInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Concurrent.IPromise {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obrevan/mobile/concurrent/Promise", typeof (IPromiseInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.concurrent.Promise"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPromiseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getResult;
		public global::Com.Obrevan.Mobile.Concurrent.IAsyncResult Result {
			get {
				if (id_getResult == IntPtr.Zero)
					id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Lcom/obrevan/mobile/concurrent/AsyncResult;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IAsyncResult> (JNIEnv.CallObjectMethod (Handle, id_getResult), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_asConst_Ljava_lang_Object_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise AsConst (global::Java.Lang.Object value)
		{
			if (id_asConst_Ljava_lang_Object_ == IntPtr.Zero)
				id_asConst_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "asConst", "(Ljava/lang/Object;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_asConst_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_asVoid;
		public global::Com.Obrevan.Mobile.Concurrent.IPromise AsVoid ()
		{
			if (id_asVoid == IntPtr.Zero)
				id_asVoid = JNIEnv.GetMethodID (class_ref, "asVoid", "()Lcom/obrevan/mobile/concurrent/Promise;");
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_asVoid), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_cancelable_Lcom_obrevan_mobile_concurrent_CancellationToken_Z;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise Cancelable (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken, bool concludeOnCancel)
		{
			if (id_cancelable_Lcom_obrevan_mobile_concurrent_CancellationToken_Z == IntPtr.Zero)
				id_cancelable_Lcom_obrevan_mobile_concurrent_CancellationToken_Z = JNIEnv.GetMethodID (class_ref, "cancelable", "(Lcom/obrevan/mobile/concurrent/CancellationToken;Z)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (cancellationToken);
			__args [1] = new JValue (concludeOnCancel);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_cancelable_Lcom_obrevan_mobile_concurrent_CancellationToken_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_catchAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise CatchAsyncOnUi (global::Com.Obrevan.Mobile.Utils.IFunc1 errorFunction)
		{
			if (id_catchAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_ == IntPtr.Zero)
				id_catchAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_ = JNIEnv.GetMethodID (class_ref, "catchAsyncOnUi", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorFunction);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_catchAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_catchOnUi_Lcom_obrevan_mobile_utils_Func1_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise CatchOnUi (global::Com.Obrevan.Mobile.Utils.IFunc1 errorFunction)
		{
			if (id_catchOnUi_Lcom_obrevan_mobile_utils_Func1_ == IntPtr.Zero)
				id_catchOnUi_Lcom_obrevan_mobile_utils_Func1_ = JNIEnv.GetMethodID (class_ref, "catchOnUi", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (errorFunction);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_catchOnUi_Lcom_obrevan_mobile_utils_Func1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_conclude;
		public void Conclude ()
		{
			if (id_conclude == IntPtr.Zero)
				id_conclude = JNIEnv.GetMethodID (class_ref, "conclude", "()V");
			JNIEnv.CallVoidMethod (Handle, id_conclude);
		}

		IntPtr id_continueAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ContinueAsyncOnUi (global::Com.Obrevan.Mobile.Utils.IFunc1 function)
		{
			if (id_continueAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_ == IntPtr.Zero)
				id_continueAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_ = JNIEnv.GetMethodID (class_ref, "continueAsyncOnUi", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (function);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_continueAsyncOnUi_Lcom_obrevan_mobile_utils_Func1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_continueAsyncOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ContinueAsyncOnUiWithAsyncResult (global::Com.Obrevan.Mobile.Utils.IFunc1 function)
		{
			if (id_continueAsyncOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_ == IntPtr.Zero)
				id_continueAsyncOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_ = JNIEnv.GetMethodID (class_ref, "continueAsyncOnUiWithAsyncResult", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (function);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_continueAsyncOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_continueOnUi_Lcom_obrevan_mobile_utils_Func1_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ContinueOnUi (global::Com.Obrevan.Mobile.Utils.IFunc1 function)
		{
			if (id_continueOnUi_Lcom_obrevan_mobile_utils_Func1_ == IntPtr.Zero)
				id_continueOnUi_Lcom_obrevan_mobile_utils_Func1_ = JNIEnv.GetMethodID (class_ref, "continueOnUi", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (function);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_continueOnUi_Lcom_obrevan_mobile_utils_Func1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_continueOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ContinueOnUiWithAsyncResult (global::Com.Obrevan.Mobile.Utils.IFunc1 function)
		{
			if (id_continueOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_ == IntPtr.Zero)
				id_continueOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_ = JNIEnv.GetMethodID (class_ref, "continueOnUiWithAsyncResult", "(Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (function);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_continueOnUiWithAsyncResult_Lcom_obrevan_mobile_utils_Func1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_finallyAsyncOnUi_Lcom_obrevan_mobile_utils_Func_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise FinallyAsyncOnUi (global::Com.Obrevan.Mobile.Utils.IFunc function)
		{
			if (id_finallyAsyncOnUi_Lcom_obrevan_mobile_utils_Func_ == IntPtr.Zero)
				id_finallyAsyncOnUi_Lcom_obrevan_mobile_utils_Func_ = JNIEnv.GetMethodID (class_ref, "finallyAsyncOnUi", "(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (function);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_finallyAsyncOnUi_Lcom_obrevan_mobile_utils_Func_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_finallyOnUi_Lcom_obrevan_mobile_utils_Action_;
		public unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise FinallyOnUi (global::Com.Obrevan.Mobile.Utils.IAction action)
		{
			if (id_finallyOnUi_Lcom_obrevan_mobile_utils_Action_ == IntPtr.Zero)
				id_finallyOnUi_Lcom_obrevan_mobile_utils_Action_ = JNIEnv.GetMethodID (class_ref, "finallyOnUi", "(Lcom/obrevan/mobile/utils/Action;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (action);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod (Handle, id_finallyOnUi_Lcom_obrevan_mobile_utils_Action_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_register_Lcom_obrevan_mobile_concurrent_AsyncCallback_;
		public unsafe void Register (global::Com.Obrevan.Mobile.Concurrent.IAsyncCallback asyncCallback)
		{
			if (id_register_Lcom_obrevan_mobile_concurrent_AsyncCallback_ == IntPtr.Zero)
				id_register_Lcom_obrevan_mobile_concurrent_AsyncCallback_ = JNIEnv.GetMethodID (class_ref, "register", "(Lcom/obrevan/mobile/concurrent/AsyncCallback;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (asyncCallback);
			JNIEnv.CallVoidMethod (Handle, id_register_Lcom_obrevan_mobile_concurrent_AsyncCallback_, __args);
		}
	}
}
