/*
 * Wraps the Java class net/selvofen/mc/manager/SupportManagerImpl as a .NET for Android peer that
 * implements ISupportManager. The constructor creates the Java object from two manager peers, a
 * version code and two strings, then attaches its handle to this wrapper. EnvironmentInfos calls
 * the Java getter through the shared _members lookup. The cb_/n_ pair works in the reverse
 * direction: when Java calls getEnvironmentInfos on a managed subclass, the callback finds the
 * wrapper and returns its property as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Manager {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='SupportManagerImpl']"
	[global::Android.Runtime.Register ("net/selvofen/mc/manager/SupportManagerImpl", DoNotGenerateAcw=true)]
	public class SupportManagerImpl : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Manager.ISupportManager {

		/// <summary>
		/// Ties the JNI class name to this managed type. Instance creation and every method call
		/// below are looked up through it, keyed by "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/SupportManagerImpl", typeof (SupportManagerImpl));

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

		protected SupportManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='SupportManagerImpl']/constructor[@name='SupportManagerImpl' and count(parameter)=5 and parameter[1][@type='net.selvofen.mc.manager.InternalUserManager'] and parameter[2][@type='net.selvofen.mc.manager.DeviceManager'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/DeviceManager;ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SupportManagerImpl (global::Net.Selvofen.MC.Manager.IInternalUserManager? internalUserManager, global::Net.Selvofen.MC.Manager.IDeviceManager? deviceManager, int versionCode, string? versionName, string? buildString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block releases them
			// whether or not construction throws.
			IntPtr native_versionName = JNIEnv.NewString (versionName);
			IntPtr native_buildString = JNIEnv.NewString (buildString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null manager reaches Java as a zero handle, that is, as Java null.
				__args [0] = new JniArgumentValue ((internalUserManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) internalUserManager).Handle);
				__args [1] = new JniArgumentValue ((deviceManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deviceManager).Handle);
				__args [2] = new JniArgumentValue (versionCode);
				__args [3] = new JniArgumentValue (native_versionName);
				__args [4] = new JniArgumentValue (native_buildString);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/DeviceManager;ILjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs, so the peer is tied to
				// its Java object while construction completes. TransferLocalRef makes the wrapper
				// take ownership of the returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/manager/InternalUserManager;Lnet/selvofen/mc/manager/DeviceManager;ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_versionName);
				JNIEnv.DeleteLocalRef (native_buildString);
				// Only raw handles went to Java, so the manager wrappers are kept reachable until
				// the call has returned.
				GC.KeepAlive (internalUserManager);
				GC.KeepAlive (deviceManager);
			}
		}

#pragma warning disable 1591

		static Delegate? cb_getEnvironmentInfos;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and caches it. The Register attribute on EnvironmentInfos names
		/// this method, and that is how Java calls are routed to n_GetEnvironmentInfos.
		/// </summary>
		static Delegate GetGetEnvironmentInfosHandler ()
		{
			if (cb_getEnvironmentInfos == null)
				cb_getEnvironmentInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnvironmentInfos);
			return cb_getEnvironmentInfos;
		}

		static IntPtr n_GetEnvironmentInfos (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java still owns native__this, so the lookup must not
			// take it over or delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.SupportManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.EnvironmentInfos);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning restore 1591

		public virtual unsafe string? EnvironmentInfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.manager']/class[@name='SupportManagerImpl']/method[@name='getEnvironmentInfos' and count(parameter)=0]"
			[Register ("getEnvironmentInfos", "()Ljava/lang/String;", "GetGetEnvironmentInfosHandler")]
			get {
				const string __id = "getEnvironmentInfos.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef releases the returned local reference once it has been
					// converted to a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
