/*
 * Lets managed code create and call the Java class net/selvofen/mc/rest/UriBuilder through JNI,
 * and lets Java calls reach managed overrides. Each outgoing call turns its string arguments into
 * Java local references, invokes the Java method through the shared static _members table, and
 * wraps the Java object it returns as a managed UriBuilder. The argument references are released
 * in finally blocks. For calls coming from Java, each Get...Handler method lazily builds and
 * caches a delegate to a static n_ method. That n_ method finds the managed instance for the Java
 * receiver, converts the arguments, and calls the virtual managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest {
	/// <summary>
	/// A simple helper class that can be used to build a <see cref = "T:Android.Net.Uri"></see> by using a relative url.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/rest/UriBuilder", DoNotGenerateAcw=true)]
	public class UriBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's member table, so its JNI lookups
		/// resolve against net/selvofen/mc/rest/UriBuilder.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this class, which the runtime compares
		/// against an instance's actual type when deciding how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer states whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected UriBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table for all members, created when the type is first used and tied to both the JNI
		/// class name and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("net/selvofen/mc/rest/UriBuilder", typeof (UriBuilder));

		/// <summary>
		/// Crates a new instance with the given base uri.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe UriBuilder (string baseUri)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this instance, so no second
			// Java object is constructed.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, and the finally block deletes it whether
			// construction succeeds or throws.
			IntPtr native_baseUri = JNIEnv.NewString (baseUri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_baseUri);
				// The Java object is created in two steps around SetHandle, so the wrapper already
				// owns the new reference when the constructor with signature (String)V completes
				// in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseUri);
			}
		}

		/// <summary>
		/// Cached callback delegate, null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_appendEncodedPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendEncodedPath_Ljava_lang_String_Handler ()
		{
			if (cb_appendEncodedPath_Ljava_lang_String_ == null)
				cb_appendEncodedPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendEncodedPath_Ljava_lang_String_);
			return cb_appendEncodedPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java callers, which neither takes ownership of the receiver or argument
		/// references nor frees them. The managed result becomes a fresh local handle returned to
		/// Java.
		/// </summary>
		static IntPtr n_AppendEncodedPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newSegment)
		{
			global::Net.Selvofen.MC.Rest.UriBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string newSegment = JNIEnv.GetString (native_newSegment, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendEncodedPath (newSegment));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java name and JNI signature to this method and names the handler that supplies
		/// the Java-to-managed callback.
		/// </summary>
		[global::Android.Runtime.Register ("appendEncodedPath", "(Ljava/lang/String;)Lnet/selvofen/mc/rest/UriBuilder;", "GetAppendEncodedPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Rest.UriBuilder AppendEncodedPath (string newSegment)
		{
			IntPtr native_newSegment = JNIEnv.NewString (newSegment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newSegment);
				// A virtual invocation, so an override of appendEncodedPath on the Java object's
				// runtime class is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("appendEncodedPath.(Ljava/lang/String;)Lnet/selvofen/mc/rest/UriBuilder;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns releasing it.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument reference is released only after the call has returned.
				JNIEnv.DeleteLocalRef (native_newSegment);
			}
		}

		static Delegate cb_appendPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendPath_Ljava_lang_String_Handler ()
		{
			if (cb_appendPath_Ljava_lang_String_ == null)
				cb_appendPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendPath_Ljava_lang_String_);
			return cb_appendPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback path as n_AppendEncodedPath_Ljava_lang_String_, routed to AppendPath
		/// instead.
		/// </summary>
		static IntPtr n_AppendPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newSegment)
		{
			global::Net.Selvofen.MC.Rest.UriBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string newSegment = JNIEnv.GetString (native_newSegment, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendPath (newSegment));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("appendPath", "(Ljava/lang/String;)Lnet/selvofen/mc/rest/UriBuilder;", "GetAppendPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Rest.UriBuilder AppendPath (string newSegment)
		{
			IntPtr native_newSegment = JNIEnv.NewString (newSegment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newSegment);
				// Mirrors AppendEncodedPath step for step, differing only in the Java method name.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("appendPath.(Ljava/lang/String;)Lnet/selvofen/mc/rest/UriBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_newSegment);
			}
		}

		static Delegate cb_appendQueryParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendQueryParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_appendQueryParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_appendQueryParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendQueryParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_appendQueryParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two Java strings in parameter order, key first and then value, before
		/// calling the managed method.
		/// </summary>
		static IntPtr n_AppendQueryParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			global::Net.Selvofen.MC.Rest.UriBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AppendQueryParameter (key, value));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("appendQueryParameter", "(Ljava/lang/String;Ljava/lang/String;)Lnet/selvofen/mc/rest/UriBuilder;", "GetAppendQueryParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Rest.UriBuilder AppendQueryParameter (string key, string value)
		{
			// Both Java strings are created before the call and passed in signature order, key at
			// index 0 and value at index 1.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("appendQueryParameter.(Ljava/lang/String;Ljava/lang/String;)Lnet/selvofen/mc/rest/UriBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.UriBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are released once the Java call has finished or thrown.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
