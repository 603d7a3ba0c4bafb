/*
 * Binds a Java JobService class and its static scheduling helper. Android calls onStartJob and
 * onStopJob on the Java object. If a managed subclass overrides them, Java enters through the n_
 * callbacks, which look up the managed peer and run the override. Calls made from C# go to the
 * Java implementations through the _members cache. ScheduleNotificationPulling is static, so it
 * cannot be overridden and has no callback path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Service {
	/// <java-name>
	/// net/selvofen/mc/service/NotificationPollingJobService
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/service/NotificationPollingJobService", DoNotGenerateAcw=true)]
	public class NotificationPollingJobService : global::Android.App.Job.JobService {
		internal	new	static	readonly	JniPeerMembers	_members	= new XAPeerMembers ("net/selvofen/mc/service/NotificationPollingJobService", typeof (NotificationPollingJobService));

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

		protected NotificationPollingJobService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the onStartJob callback. The handler named in OnStartJob's Register
		/// attribute creates it once, and the static field keeps it from being collected while
		/// registered.
		/// </summary>
		static Delegate cb_onStartJob_Landroid_app_job_JobParameters_;
#pragma warning disable 0169
		static Delegate GetOnStartJob_Landroid_app_job_JobParameters_Handler ()
		{
			if (cb_onStartJob_Landroid_app_job_JobParameters_ == null)
				cb_onStartJob_Landroid_app_job_JobParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnStartJob_Landroid_app_job_JobParameters_);
			return cb_onStartJob_Landroid_app_job_JobParameters_;
		}

		static bool n_OnStartJob_Landroid_app_job_JobParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Net.Selvofen.MC.Service.NotificationPollingJobService __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Service.NotificationPollingJobService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobParameters @params = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			// Under the Android JobService contract, true means work continues after this call and
			// jobFinished must be called later; false means the job is already done.
			bool __ret = __this.OnStartJob (@params);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_onStopJob_Landroid_app_job_JobParameters_;
#pragma warning disable 0169
		static Delegate GetOnStopJob_Landroid_app_job_JobParameters_Handler ()
		{
			if (cb_onStopJob_Landroid_app_job_JobParameters_ == null)
				cb_onStopJob_Landroid_app_job_JobParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnStopJob_Landroid_app_job_JobParameters_);
			return cb_onStopJob_Landroid_app_job_JobParameters_;
		}

		static bool n_OnStopJob_Landroid_app_job_JobParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Net.Selvofen.MC.Service.NotificationPollingJobService __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Service.NotificationPollingJobService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobParameters @params = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobParameters> (native__params, JniHandleOwnership.DoNotTransfer);
			// For onStopJob, the Android contract treats true as a request to reschedule the job.
			bool __ret = __this.OnStopJob (@params);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.service']/class[@name='NotificationPollingJobService']/constructor[@name='NotificationPollingJobService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NotificationPollingJobService ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer is already bound to one, as when the Java
			// side created the service first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.service']/class[@name='NotificationPollingJobService']/method[@name='onStartJob' and count(parameter)=1 and parameter[1][@type='android.app.job.JobParameters']]"
		[global::Android.Runtime.Register ("onStartJob", "(Landroid/app/job/JobParameters;)Z", "GetOnStartJob_Landroid_app_job_JobParameters_Handler")]
		public override unsafe bool OnStartJob (global::Android.App.Job.JobParameters @params)
		{
			const string __id = "onStartJob.(Landroid/app/job/JobParameters;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			// When this is a managed subclass, ThresholdType makes the call non-virtual, so
			// base.OnStartJob from an override runs the Java implementation instead of looping.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			global::System.GC.KeepAlive (@params);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.service']/class[@name='NotificationPollingJobService']/method[@name='onStopJob' and count(parameter)=1 and parameter[1][@type='android.app.job.JobParameters']]"
		[global::Android.Runtime.Register ("onStopJob", "(Landroid/app/job/JobParameters;)Z", "GetOnStopJob_Landroid_app_job_JobParameters_Handler")]
		public override unsafe bool OnStopJob (global::Android.App.Job.JobParameters @params)
		{
			const string __id = "onStopJob.(Landroid/app/job/JobParameters;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			// Same dispatch as OnStartJob; Java's boolean is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			global::System.GC.KeepAlive (@params);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.service']/class[@name='NotificationPollingJobService']/method[@name='scheduleNotificationPulling' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("scheduleNotificationPulling", "(Landroid/content/Context;II)Ljava/io/Closeable;", "")]
		public static unsafe global::Java.IO.ICloseable ScheduleNotificationPulling (global::Android.Content.Context context, int jobId, int intervalMs)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// jobId and intervalMs cross as 32-bit Java ints, so the largest interval is
			// 2,147,483,647, about 24.8 days if read as milliseconds. No range check is made here.
			__args [1] = new JniArgumentValue (jobId);
			__args [2] = new JniArgumentValue (intervalMs);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("scheduleNotificationPulling.(Landroid/content/Context;II)Ljava/io/Closeable;", __args);
			// The returned Closeable is wrapped as ICloseable and takes ownership of the local
			// reference; a null Java result gives null.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.IO.ICloseable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the Context wrapper alive until the static call returns; the int arguments
			// need no such guard.
			global::System.GC.KeepAlive (context);
			return __ret;
		}

	}
}
