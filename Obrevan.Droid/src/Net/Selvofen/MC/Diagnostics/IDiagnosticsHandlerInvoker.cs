/*
 * Wraps a Java object that implements net/selvofen/mc/diagnostics/DiagnosticsHandler so that
 * managed code can call it through IDiagnosticsHandler. Each managed method follows the same
 * sequence: look up and cache a JNI method ID on the object's runtime class, convert arguments to
 * JNI references, make the call, convert the result, then free the local references it created. In
 * the other direction, each static n_ method receives a call from Java, finds the managed
 * IDiagnosticsHandler behind the handle, converts the arguments and forwards them. Each
 * Get…Handler method wraps its n_ method in a delegate and caches it in a static field. The
 * constructor validates the handle and pins a global class reference that every method-ID lookup
 * needs until Dispose releases it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;
using Java.Lang;

using ByteArrayArgument = System.Byte[];
using ObjectArgument = Java.Lang.Object;
using StringArgument = System.String;
using StringArrayArgument = System.String[];

namespace Net.Selvofen.MC.Diagnostics
{
	/// <summary>
	/// DoNotGenerateAcw means no Java-side wrapper class is produced; this type only wraps
	/// instances that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/DiagnosticsHandler", DoNotGenerateAcw=true)]
	internal class IDiagnosticsHandlerInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler {
		/// <summary>
		/// Holds the peer metadata for the interface's Java type, shared by every instance;
		/// java_class_ref and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/diagnostics/DiagnosticsHandler", typeof (IDiagnosticsHandlerInvoker));

		/// <summary>
		/// Handle of the interface type itself, used only by Validate to check instances; method
		/// IDs are looked up on class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class receives the per-instance runtime class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is set in the
		/// constructor, used for every GetMethodID call and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IDiagnosticsHandler for a raw handle, with transfer saying whether
		/// this call takes over the handle's reference.
		/// </summary>
		public static IDiagnosticsHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object of the wrong Java type
		/// throws InvalidCastException with both class names and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.diagnostics.DiagnosticsHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal. Setting the field to zero
		/// afterwards means a repeated Dispose never deletes the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate first. After that, the object's class arrives as a
		/// local reference and is promoted to a global one so it outlives the current JNI frame;
		/// the local copy is then freed.
		/// </summary>
		public IDiagnosticsHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Cached delegate for Java-to-managed calls of createTrace(String), built on first request
		/// and reused afterwards.
		/// </summary>
		private static Delegate cb_createTrace_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Suppresses the unused-member warning, since nothing in this class calls these handler
		/// getters or n_ methods directly.
		/// </summary>
		static Delegate GetCreateTrace_Ljava_lang_String_Handler ()
		{
			if (cb_createTrace_Ljava_lang_String_ == null)
				cb_createTrace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTrace_Ljava_lang_String_);
			return cb_createTrace_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point for createTrace. Neither handle is owned here (DoNotTransfer), so
		/// both stay with the Java caller.
		/// </summary>
		static IntPtr n_CreateTrace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned trace is turned into a new local reference, which the Java caller
			// receives as its return value.
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateTrace (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache. It starts at zero and is filled on the first CreateTrace call, then
		/// reused for later calls on this instance.
		/// </summary>
		IntPtr id_createTrace_Ljava_lang_String_;
		/// <summary>
		/// Calls createTrace on the Java object, which has the JNI signature (String) returning
		/// Trace. The returned local reference is handed to GetObject with TransferLocalRef, so the
		/// wrapper takes ownership and nothing here deletes it. Only the argument string created
		/// for the call is freed afterwards.
		/// </summary>
		public unsafe global::Net.Selvofen.MC.Diagnostics.ITrace CreateTrace (string p0)
		{
			if (id_createTrace_Ljava_lang_String_ == IntPtr.Zero)
				id_createTrace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createTrace", "(Ljava/lang/String;)Lnet/selvofen/mc/diagnostics/Trace;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The stack array holds exactly the one argument in the signature; its size and order
			// must match the descriptor passed to GetMethodID.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Net.Selvofen.MC.Diagnostics.ITrace __ret = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.ITrace> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createTrace_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to the one-argument logDiagnosticEvent overload.
		/// </summary>
		private static Delegate cb_logDiagnosticEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogDiagnosticEvent_Ljava_lang_String_Handler ()
		{
			if (cb_logDiagnosticEvent_Ljava_lang_String_ == null)
				cb_logDiagnosticEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogDiagnosticEvent_Ljava_lang_String_);
			return cb_logDiagnosticEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java logDiagnosticEvent(String) call to the managed handler. Nothing is
		/// returned, so no reference goes back to Java.
		/// </summary>
		static void n_LogDiagnosticEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogDiagnosticEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-argument overload. It is cached apart from the two-argument one
		/// because the two descriptors differ.
		/// </summary>
		IntPtr id_logDiagnosticEvent_Ljava_lang_String_;
		/// <summary>
		/// Sends one string to Java logDiagnosticEvent, which has signature (String)V, and frees
		/// the string's local reference once the call returns.
		/// </summary>
		public unsafe void LogDiagnosticEvent (string p0)
		{
			if (id_logDiagnosticEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_logDiagnosticEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logDiagnosticEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_logDiagnosticEvent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the two-string overload of logDiagnosticEvent.
		/// </summary>
		private static Delegate cb_logDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_);
			return cb_logDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without taking ownership of them, then calls the two-argument
		/// managed overload.
		/// </summary>
		static void n_LogDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogDiagnosticEvent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_logDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Calls the two-argument logDiagnosticEvent, with descriptor (String;String)V. For
		/// example, arguments "a" and "b" create two local references, placed at index 0 and index
		/// 1, and both are deleted after the call.
		/// </summary>
		public unsafe void LogDiagnosticEvent (string p0, string p1)
		{
			if (id_logDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_logDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logDiagnosticEvent", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_logDiagnosticEvent_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached delegate for Java calls to logError(String, Map).
		/// </summary>
		private static Delegate cb_logError_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLogError_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_logError_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_logError_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogError_Ljava_lang_String_Ljava_util_Map_);
			return cb_logError_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Forwards Java logError to the managed handler. The Java Map is wrapped as a dictionary
		/// without taking ownership, and the managed string result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_LogError_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.LogError (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logError, filled on first use.
		/// </summary>
		IntPtr id_logError_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Calls Java logError(String, Map), which returns a String. The dictionary becomes a local
		/// reference to a Java map; the returned string reference is consumed by GetString through
		/// TransferLocalRef. Both argument references are deleted afterwards.
		/// </summary>
		public unsafe string LogError (string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p1)
		{
			if (id_logError_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_logError_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "logError", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_logError_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to logEvent(String, Map).
		/// </summary>
		private static Delegate cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_logEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Same flow as the logError callback: convert the name and the map, call the managed
		/// LogEvent, and return its string as a new local reference.
		/// </summary>
		static IntPtr n_LogEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.LogEvent (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logEvent, filled on first use.
		/// </summary>
		IntPtr id_logEvent_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Calls Java logEvent, following the same steps as LogError: a local reference for the
		/// name, a local map built from the dictionary, and a string result read with
		/// TransferLocalRef. Both argument references are deleted once the call returns.
		/// </summary>
		public unsafe string LogEvent (string p0, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? p1)
		{
			if (id_logEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "logEvent", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_logEvent_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to logHandledException(Throwable).
		/// </summary>
		private static Delegate cb_logHandledException_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetLogHandledException_Ljava_lang_Throwable_Handler ()
		{
			if (cb_logHandledException_Ljava_lang_Throwable_ == null)
				cb_logHandledException_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogHandledException_Ljava_lang_Throwable_);
			return cb_logHandledException_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Forwards a Java throwable to the managed handler as its managed Throwable peer, without
		/// taking ownership, and returns the result string to Java.
		/// </summary>
		static IntPtr n_LogHandledException_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.LogHandledException (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logHandledException, filled on first use.
		/// </summary>
		IntPtr id_logHandledException_Ljava_lang_Throwable_;
		/// <summary>
		/// Calls Java logHandledException(Throwable), which returns a String. The throwable is
		/// passed as its existing handle inside the JValue, so no new local reference is created
		/// here and none is deleted afterwards.
		/// </summary>
		public unsafe string LogHandledException (global::Java.Lang.Throwable? p0)
		{
			if (id_logHandledException_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_logHandledException_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "logHandledException", "(Ljava/lang/Throwable;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_logHandledException_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
