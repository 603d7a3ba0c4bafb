/*
 * Gives managed code a way to call processPassThroughRecords on any Java object that implements
 * net.selvofen.mc.manager.PassThroughManager, and gives Java a static callback that forwards the
 * same call to a managed implementation. Construction checks the handle against the interface
 * class and holds the object's runtime class through a global reference. That reference feeds
 * ThresholdClass and the lazy method-ID lookup, and Dispose releases it. Each outgoing call
 * creates three local references, two strings and one list, in the order of the Java signature,
 * and deletes them once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Net.Selvofen.MC.Manager {
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/PassThroughManager", DoNotGenerateAcw=true)]
	internal class IPassThroughManagerInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.IPassThroughManager {
		/// <summary>
		/// Keyed by the interface's JNI name; JniPeerMembers and ThresholdType read from it, and
		/// java_class_ref exposes its class handle for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/PassThroughManager", typeof (IPassThroughManagerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance runtime class, not the interface class, because class_ref is
		/// taken from the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned by this instance from construction until Dispose, which deletes it and resets it
		/// to zero.
		/// </summary>
		IntPtr class_ref;

		public static global::Net.Selvofen.MC.Manager.IPassThroughManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.IPassThroughManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// JNIEnv.IsInstanceOf accepts any class implementing the interface; any other handle
			// fails here, before the base constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.PassThroughManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a nonzero reference is deleted and the field is then zeroed, so repeated
			// Dispose calls free it at most once before the base cleanup runs.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPassThroughManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is turned into a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_processPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate to the static callback on first request and hands back the cached
		/// instance afterwards.
		/// </summary>
		static Delegate GetProcessPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_processPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == null)
				cb_processPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_);
			return cb_processPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Called from Java on a managed peer: resolves the managed object, converts both strings
		/// and the list, then calls its ProcessPassThroughRecords.
		/// </summary>
		static void n_ProcessPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Net.Selvofen.MC.Manager.IPassThroughManager __this = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Manager.IPassThroughManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as an IList of PassThroughRecord under DoNotTransfer, so
			// the Java caller keeps ownership of native_p2.
			global::System.Collections.Generic.IList<Net.Selvofen.MC.Tlcp.Model.PassThroughRecord> p2 = global::Android.Runtime.JavaList<Net.Selvofen.MC.Tlcp.Model.PassThroughRecord>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ProcessPassThroughRecords (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_processPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
		public unsafe void ProcessPassThroughRecords (string p0, string p1, global::System.Collections.Generic.IList<Net.Selvofen.MC.Tlcp.Model.PassThroughRecord> p2)
		{
			// Looked up once per instance against the runtime class; the signature describes
			// String, String, List in and void out.
			if (id_processPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_processPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "processPassThroughRecords", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<Net.Selvofen.MC.Tlcp.Model.PassThroughRecord>.ToLocalJniHandle (p2);
			// Slot order must match the signature: p0 at index 0, p1 at 1, p2 at 2. Both strings
			// have the same JNI type, so swapping them would pass them to the wrong Java
			// parameters without any error.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_processPassThroughRecords_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_, __args);
			// Frees the three local references created above; none of them is needed once
			// CallVoidMethod has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
