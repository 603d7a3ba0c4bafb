/*
 * Wraps a Java clock object whose Time property and SetServerTime method can be called from C# or
 * overridden in a managed subclass. Calls made from C# reach the Java methods through the _members
 * cache. Calls from Java on a managed subclass enter through the n_ callbacks, which look up the
 * managed peer and run the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Time {
	/// <java-name>
	/// net/selvofen/mc/time/ServerClock
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/time/ServerClock", DoNotGenerateAcw=true)]
	public class ServerClock : global::Java.Lang.Object {
		internal	new	static	readonly	JniPeerMembers	_members	= new XAPeerMembers ("net/selvofen/mc/time/ServerClock", typeof (ServerClock));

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

		protected ServerClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getTime callback. GetGetTimeHandler, which is
		/// named in Time's Register attribute, creates it once, and the static field keeps it alive
		/// while it is registered.
		/// </summary>
		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTime);
			return cb_getTime;
		}

		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the Java caller.
			global::Net.Selvofen.MC.Time.ServerClock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Time.ServerClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back as a new local reference that the Java caller owns.
			return JNIEnv.ToLocalJniHandle ( __this.Time);
		}
#pragma warning restore 0169

		static Delegate cb_setServerTime_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetServerTime_Ljava_util_Date_Handler ()
		{
			if (cb_setServerTime_Ljava_util_Date_ == null)
				cb_setServerTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetServerTime_Ljava_util_Date_);
			return cb_setServerTime_Ljava_util_Date_;
		}

		static void n_SetServerTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_time)
		{
			global::Net.Selvofen.MC.Time.ServerClock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Time.ServerClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Date without taking ownership. A null Java reference gives null,
			// which is passed to the override unchecked.
			global::Java.Util.Date time = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_time, JniHandleOwnership.DoNotTransfer);
			__this.SetServerTime (time);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.time']/class[@name='ServerClock']/constructor[@name='ServerClock' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ServerClock ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Virtual so that a managed subclass can override it; the connector in the Register
		/// attribute routes Java calls to getTime through n_GetTime.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Model.ServerClockTime Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.time']/class[@name='ServerClock']/method[@name='getTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTime", "()Lnet/selvofen/mc/model/ServerClockTime;", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()Lnet/selvofen/mc/model/ServerClockTime;";
				// For a managed subclass, ThresholdType makes this a non-virtual call to this
				// class's Java method. That is how a base call from an override reaches Java
				// instead of recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ServerClockTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.time']/class[@name='ServerClock']/method[@name='setServerTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("setServerTime", "(Ljava/util/Date;)V", "GetSetServerTime_Ljava_util_Date_Handler")]
		public virtual unsafe void SetServerTime (global::Java.Util.Date time)
		{
			const string __id = "setServerTime.(Ljava/util/Date;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null becomes a null Java reference and is not checked here.
			__args [0] = new JniArgumentValue (time == null ? IntPtr.Zero : ((global::Java.Lang.Object) time).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Date wrapper alive until the Java call returns.
			global::System.GC.KeepAlive (time);
		}

	}
}
