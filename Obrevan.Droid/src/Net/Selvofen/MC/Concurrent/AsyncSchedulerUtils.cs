/*
 * Binds the Java class net/selvofen/mc/concurrent/AsyncSchedulerUtils for managed code. Every
 * member goes through the shared _members table, which finds the Java class and caches method IDs
 * by name and JNI signature. The constructor creates a backing Java instance. ApplyLogging
 * marshals a scheduler, a string and two ints into one static Java call and wraps the returned
 * object as an IAsyncScheduler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Concurrent {
	[global::Android.Runtime.Register ("net/selvofen/mc/concurrent/AsyncSchedulerUtils", DoNotGenerateAcw=true)]
	public class AsyncSchedulerUtils : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/concurrent/AsyncSchedulerUtils", typeof (global::Net.Selvofen.MC.Concurrent.AsyncSchedulerUtils));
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

		protected AsyncSchedulerUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncSchedulerUtils']/constructor[@name='AsyncSchedulerUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AsyncSchedulerUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created this object first and is now building its
			// managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

		try {
			// GetType() lets a managed subclass be created as its own Java class; the local
			// reference is handed to SetHandle before FinishCreateInstance runs the ()V
			// constructor.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncSchedulerUtils']/method[@name='applyLogging' and count(parameter)=4 and parameter[1][@type='com.obrevan.mobile.concurrent.AsyncScheduler'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("applyLogging", "(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Ljava/lang/String;II)Lcom/obrevan/mobile/concurrent/AsyncScheduler;", "")]
		public static unsafe global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler ApplyLogging (global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler scheduler, string name, int batchSize, int maxDumpIntervalMs)
		{
			const string __id = "applyLogging.(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Ljava/lang/String;II)Lcom/obrevan/mobile/concurrent/AsyncScheduler;";
			// This is a local reference owned by this method, so the finally block frees it even
			// when the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Null is sent as a Java null; any other scheduler must derive from
				// Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (batchSize);
				__args [3] = new JniArgumentValue (maxDumpIntervalMs);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				var __r = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IAsyncScheduler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Holds the scheduler's peer alive until Java has returned, so its handle is not
				// released mid-call.
				GC.KeepAlive (scheduler);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
