/*
 * Wraps a Java object that implements net/selvofen/mc/diagnostics/Trace so that managed code can
 * call it through ITrace. Managed PutAttribute, Start and Stop each look up and cache a method ID
 * on the object's runtime class, then call into Java. The static n_ methods carry Java calls back
 * to the managed ITrace, and the Get…Handler methods build and cache their delegates. Construction
 * validates the handle and keeps a global class reference until Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;

using ByteArrayArgument = System.Byte[];
using ObjectArgument = Java.Lang.Object;
using StringArgument = System.String;
using StringArrayArgument = System.String[];

namespace Net.Selvofen.MC.Diagnostics
{
	/// <summary>
	/// Registered against the same Java type as the constant-holding Trace class, but this type
	/// wraps method calls on instances.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/Trace", DoNotGenerateAcw=true)]
	internal class ITraceInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Diagnostics.ITrace {
		/// <summary>
		/// Peer metadata shared by every instance, used for type validation and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/diagnostics/Trace", typeof (ITraceInvoker));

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

		/// <summary>
		/// Global reference to the wrapped object's runtime class, needed by every method-ID lookup
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ITrace GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.ITrace> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose object is not a Trace before the base constructor accepts it,
		/// throwing InvalidCastException that names both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.diagnostics.Trace"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once, then zeroes the field so a second Dispose deletes
		/// nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and frees the temporary local one.
		/// </summary>
		public ITraceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for Java calls to putAttribute(String, String).
		/// </summary>
		private static Delegate cb_putAttribute_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPutAttribute_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_putAttribute_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_putAttribute_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutAttribute_Ljava_lang_String_Ljava_lang_String_);
			return cb_putAttribute_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without taking ownership and passes them in the same order to
		/// the managed PutAttribute.
		/// </summary>
		static void n_PutAttribute_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Diagnostics.ITrace __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.ITrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PutAttribute (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for putAttribute. It starts at zero and is set on the first call.
		/// </summary>
		IntPtr id_putAttribute_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls Java putAttribute with descriptor (String;String)V. The first argument goes to
		/// index 0 and the second to index 1; swapping them would swap them in the Java call too.
		/// </summary>
		public unsafe void PutAttribute (string p0, string p1)
		{
			if (id_putAttribute_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_putAttribute_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "putAttribute", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_putAttribute_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both argument references are freed only after the call, because Java reads them
			// during it.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for Java calls to start(), created on first request.
		/// </summary>
		private static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Forwards a Java start() call to the managed ITrace; it has no arguments to convert.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Diagnostics.ITrace __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.ITrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for start().
		/// </summary>
		IntPtr id_start;
		/// <summary>
		/// Calls the Java start() method with no arguments. Only the cached method ID is needed, so
		/// no references are created or freed.
		/// </summary>
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_start);
		}

		/// <summary>
		/// Cached delegate for Java calls to stop().
		/// </summary>
		private static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Diagnostics.ITrace __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.ITrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for stop().
		/// </summary>
		IntPtr id_stop;
		/// <summary>
		/// Calls the Java stop() method with no arguments, following the same steps as Start.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_stop);
		}
	}
}
