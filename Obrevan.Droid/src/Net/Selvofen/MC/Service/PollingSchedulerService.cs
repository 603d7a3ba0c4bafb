/*
 * Binds a Java Android Service whose only member, besides construction, is onBind. When Android
 * binds to the service, the Java onBind runs. If a managed subclass overrides OnBind, Java enters
 * through n_OnBind_Landroid_content_Intent_, which finds the managed peer and returns the
 * override's binder as a local reference. Calls made from C# reach the Java implementation through
 * the _members cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Service {
	/// <java-name>
	/// net/selvofen/mc/service/PollingSchedulerService
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/service/PollingSchedulerService", DoNotGenerateAcw=true)]
	public class PollingSchedulerService : global::Android.App.Service {
		internal	new	static	readonly	JniPeerMembers	_members	= new XAPeerMembers ("net/selvofen/mc/service/PollingSchedulerService", typeof (PollingSchedulerService));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PollingSchedulerService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the onBind callback. The handler named in OnBind's Register
		/// attribute creates it once, and the static field keeps it alive while registered.
		/// </summary>
		static Delegate cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Net.Selvofen.MC.Service.PollingSchedulerService __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Service.PollingSchedulerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Intent is wrapped without taking ownership, because its reference belongs to the
			// Java caller.
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the override's
			// binder, which that caller then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnBind (intent));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.service']/class[@name='PollingSchedulerService']/constructor[@name='PollingSchedulerService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PollingSchedulerService ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The peer is already bound to a Java object, so a second instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.service']/class[@name='PollingSchedulerService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder OnBind (global::Android.Content.Intent intent)
		{
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// For a managed subclass, ThresholdType makes this a non-virtual call, so base.OnBind
			// from an override runs the Java implementation instead of recursing.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The binder is wrapped as IBinder and takes ownership of the local reference; a null
			// Java result gives null.
			var __ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (intent);
			return __ret;
		}

	}
}
