/*
 * Wraps an abstract Java request frame that holds a nullable progress value, and a nested Gson
 * type adapter factory. Managed reads and writes of Progress call the Java getProgress and
 * setProgress through the _members table. The n_ callbacks let Java invoke a managed override of
 * either accessor. The nested factory forwards Gson's create call to Java and wraps the adapter
 * that comes back as a managed object. Subclasses such as the data frame reuse the same
 * construction pattern and inherit Progress.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model.Relay {
	[global::Android.Runtime.Register ("net/selvofen/mc/model/relay/WebSocketRequestFrame", DoNotGenerateAcw=true)]
	public abstract class WebSocketRequestFrame : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class name. Each member call below looks up its Java method
		/// in this table by its signature string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/relay/WebSocketRequestFrame", typeof (WebSocketRequestFrame));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class handle and the managed type this
		/// wrapper binds, for use by the binding runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. The transfer argument decides whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected WebSocketRequestFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WebSocketRequestFrame () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a derived constructor or a Java-side creation has
			// already attached a handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// This wrapper adopts the new local reference, and then FinishCreateInstance completes
			// the Java constructor call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static global::System.Delegate cb_getProgress;
		/// <summary>
		/// Creates the callback delegate once and reuses it. The runtime finds this method by the
		/// name in the getter's Register attribute.
		/// </summary>
		static global::System.Delegate GetGetProgressHandler ()
		{
			if (cb_getProgress == null)
				cb_getProgress = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetProgress));
			return cb_getProgress;
		}

		static IntPtr n_GetProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Relay.WebSocketRequestFrame __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Relay.WebSocketRequestFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a new local reference to the Java Float, or a null
			// reference when Progress is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Progress);
		}

		static global::System.Delegate cb_setProgress_Ljava_lang_Float_;
		static global::System.Delegate GetSetProgress_Ljava_lang_Float_Handler ()
		{
			if (cb_setProgress_Ljava_lang_Float_ == null)
				cb_setProgress_Ljava_lang_Float_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetProgress_Ljava_lang_Float_));
			return cb_setProgress_Ljava_lang_Float_;
		}

		static void n_SetProgress_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_progress)
		{
			global::Net.Selvofen.MC.Model.Relay.WebSocketRequestFrame __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Relay.WebSocketRequestFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument gives a null Float, which is handed to the setter unchanged.
			global::Java.Lang.Float p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_progress, JniHandleOwnership.DoNotTransfer);
			__this.Progress = p0;
		}

		/// <summary>
		/// The value is a boxed Java Float, so null is a valid value distinct from zero. Every get
		/// or set is a JNI call, and nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float Progress {
			[global::Android.Runtime.Register ("getProgress", "()Ljava/lang/Float;", "GetGetProgressHandler")] get {
				const string __id = "getProgress.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setProgress", "(Ljava/lang/Float;)V", "GetSetProgress_Ljava_lang_Float_Handler")] set {
				const string __id = "setProgress.(Ljava/lang/Float;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		[global::Android.Runtime.Register ("net/selvofen/mc/model/relay/WebSocketRequestFrame$WebSocketRequestTypeAdapterFactory", DoNotGenerateAcw=true)]
		public class WebSocketRequestTypeAdapterFactory : global::Java.Lang.Object, global::Google.Gson.ITypeAdapterFactory {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected WebSocketRequestTypeAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe WebSocketRequestTypeAdapterFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static global::System.Delegate cb_create_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_;
			static global::System.Delegate GetCreate_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_Handler ()
			{
				// Uses the same lazy caching as the other handlers. The runtime uses this delegate
				// when Java calls create on a managed subclass.
				if (cb_create_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_ == null)
					cb_create_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_Create_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_));
				return cb_create_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_;
			}

			static IntPtr n_Create_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gson, IntPtr native_type)
			{
				global::Net.Selvofen.MC.Model.Relay.WebSocketRequestFrame.WebSocketRequestTypeAdapterFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Relay.WebSocketRequestFrame.WebSocketRequestTypeAdapterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Google.Gson.Gson p0 = global::Java.Lang.Object.GetObject<global::Google.Gson.Gson> (native_gson, JniHandleOwnership.DoNotTransfer);
				global::Google.Gson.Reflect.TypeToken p1 = global::Java.Lang.Object.GetObject<global::Google.Gson.Reflect.TypeToken> (native_type, JniHandleOwnership.DoNotTransfer);
				// The adapter from the managed override goes back as a new local reference, or as
				// a null reference when the override returns null.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Create (p0, p1));
			}

			[global::Android.Runtime.Register ("create", "(Lcom/google/gson/Gson;Lcom/google/gson/reflect/TypeToken;)Lcom/google/gson/TypeAdapter;", "GetCreate_Lcom_google_gson_Gson_Lcom_google_gson_reflect_TypeToken_Handler")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
			public virtual unsafe global::Google.Gson.TypeAdapter Create (global::Google.Gson.Gson gson, global::Google.Gson.Reflect.TypeToken type)
			{
				const string __id = "create.(Lcom/google/gson/Gson;Lcom/google/gson/reflect/TypeToken;)Lcom/google/gson/TypeAdapter;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments go to Java as null references instead of failing here.
				__args [0] = new JniArgumentValue (gson == null ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __ret = global::Java.Lang.Object.GetObject<global::Google.Gson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps both wrappers alive until the JNI call has returned, so their handles
				// cannot be finalized while Java is still using them.
				global::System.GC.KeepAlive (gson);
				global::System.GC.KeepAlive (type);
				return __ret;
			}

			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/relay/WebSocketRequestFrame$WebSocketRequestTypeAdapterFactory", typeof (WebSocketRequestTypeAdapterFactory));
		}

	}
}
