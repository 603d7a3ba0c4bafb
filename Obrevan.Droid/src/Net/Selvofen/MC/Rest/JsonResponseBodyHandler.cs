/*
 * Wraps the Java class JsonResponseBodyHandler, an IResponseBodyHandler that reports Accept and
 * Accept-Charset strings and turns a raw response body into an object of a requested Java type.
 * Each member works in two directions. Managed callers reach the Java method through the _members
 * table, while Java calls on a managed subclass come in through the static n_ methods, whose
 * delegates are created lazily and then cached. The body byte array is copied across the boundary
 * both before and after deserialization, so edits that either side makes to it are written back.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest
{
	[global::Android.Runtime.Register ("net/selvofen/mc/rest/JsonResponseBodyHandler", DoNotGenerateAcw=true)]
	public class JsonResponseBodyHandler : global::Java.Lang.Object, global::Net.Selvofen.MC.Rest.RestHandlerImpl.IResponseBodyHandler
	{
		/// <summary>
		/// Method IDs for getAccept, getAcceptCharset and deserialize are all resolved through this
		/// one cache, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/JsonResponseBodyHandler", typeof (JsonResponseBodyHandler));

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

		protected JsonResponseBodyHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe JsonResponseBodyHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until Java first dispatches getAccept to a managed override; it is then
		/// filled once by GetGetAcceptHandler.
		/// </summary>
		static Delegate cb_getAccept;
#pragma warning disable 0169
		static Delegate GetGetAcceptHandler ()
		{
			if (cb_getAccept == null)
				cb_getAccept = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccept);
			return cb_getAccept;
		}

		static IntPtr n_GetAccept (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Rest.JsonResponseBodyHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.JsonResponseBodyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference to a Java string, which Java owns once it is
			// returned.
			return JNIEnv.NewString (__this.Accept);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls getAccept again through JNI; the value is never cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe string Accept {
			[Register ("getAccept", "()Ljava/lang/String;", "GetGetAcceptHandler")]
			get {
				const string __id = "getAccept.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString with TransferLocalRef converts the result to a managed string and
				// releases the Java reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAcceptCharset;
#pragma warning disable 0169
		static Delegate GetGetAcceptCharsetHandler ()
		{
			if (cb_getAcceptCharset == null)
				cb_getAcceptCharset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptCharset);
			return cb_getAcceptCharset;
		}

		static IntPtr n_GetAcceptCharset (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Rest.JsonResponseBodyHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.JsonResponseBodyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AcceptCharset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like Accept, but calls getAcceptCharset on each read.
		/// </summary>
		public virtual unsafe string AcceptCharset {
			[Register ("getAcceptCharset", "()Ljava/lang/String;", "GetGetAcceptCharsetHandler")]
			get {
				const string __id = "getAcceptCharset.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_deserialize_arrayBLjava_lang_reflect_Type_;
#pragma warning disable 0169
		static Delegate GetDeserialize_arrayBLjava_lang_reflect_Type_Handler ()
		{
			if (cb_deserialize_arrayBLjava_lang_reflect_Type_ == null)
				cb_deserialize_arrayBLjava_lang_reflect_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Deserialize_arrayBLjava_lang_reflect_Type_);
			return cb_deserialize_arrayBLjava_lang_reflect_Type_;
		}

		static IntPtr n_Deserialize_arrayBLjava_lang_reflect_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_body, IntPtr native_responseType)
		{
			global::Net.Selvofen.MC.Rest.JsonResponseBodyHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.JsonResponseBodyHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte[] is copied into a new managed array, so the managed Deserialize works
			// on a copy.
			byte[] __jsonBody = (byte[])global::Android.Runtime.JNIEnv.GetArray (native_body, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Reflect.IType __responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType> (native_responseType, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Deserialize (__jsonBody, __responseType));
			// Copying back afterwards carries any in-place edits from the managed override into
			// the caller's Java array. The step is skipped when the body was null.
			if (__jsonBody != null)
				global::Android.Runtime.JNIEnv.CopyArray (__jsonBody, native_body);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method is generic in T. The result is erased to Java.Lang.Object, so callers
		/// cast it to the type that matches responseType.
		/// </summary>
		[Register ("deserialize", "([BLjava/lang/reflect/Type;)Ljava/lang/Object;", "GetDeserialize_arrayBLjava_lang_reflect_Type_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
		public virtual unsafe global::Java.Lang.Object Deserialize (byte[] body, global::Java.Lang.Reflect.IType responseType)
		{
			const string __id = "deserialize.([BLjava/lang/reflect/Type;)Ljava/lang/Object;";
			// NewArray copies body into a new Java byte[] local reference that belongs to this
			// call.
			IntPtr native_body = JNIEnv.NewArray (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_body);
				__args [1] = new JniArgumentValue ((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseType).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java array is copied back so that any change made by the Java deserializer
				// shows up in the managed body. Deleting the local reference sits under the same
				// null check.
				if (body != null) {
					JNIEnv.CopyArray (native_body, body);
					JNIEnv.DeleteLocalRef (native_body);
				}
				global::System.GC.KeepAlive (body);
				global::System.GC.KeepAlive (responseType);
			}
		}

	}
}
