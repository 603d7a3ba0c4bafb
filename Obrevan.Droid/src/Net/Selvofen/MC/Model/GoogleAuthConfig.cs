/*
 * Wraps the Java GoogleAuthConfig class so managed code can create one and read its Google sign-in
 * client id. Like the lock-command wrapper, it resolves Java members through a static _members
 * table keyed by JNI signature. The cb_getClientId and n_GetClientId pair lets Java read ClientId
 * from a managed subclass.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Model
{
	/// <summary>
	/// Contains configuration parameters for Google authentication.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/model/GoogleAuthConfig", DoNotGenerateAcw=true)]
	public class GoogleAuthConfig : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/GoogleAuthConfig", typeof (GoogleAuthConfig));

		internal static new IntPtr class_ref {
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

		protected GoogleAuthConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GoogleAuthConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when the runtime has already attached this wrapper to an existing
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor is found by the ()V signature; SetHandle must run
			// before FinishCreateInstance, which calls that constructor on this wrapper's handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_getClientId;
#pragma warning disable 0169
		static Delegate GetGetClientIdHandler ()
		{
			if (cb_getClientId == null)
				cb_getClientId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClientId);
			return cb_getClientId;
		}

		static IntPtr n_GetClientId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.GoogleAuthConfig __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.GoogleAuthConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed ClientId to Java as a new Java string.
			return JNIEnv.NewString (__this.ClientId);
		}
#pragma warning restore 0169

		public virtual unsafe string ClientId {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='GoogleAuthConfig']/method[@name='getClientId' and count(parameter)=0]"
			[Register ("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler")]
			get {
				const string __id = "getClientId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string and frees the local reference; a null
					// client id on the Java side comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
