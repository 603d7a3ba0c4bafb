/*
 * Binds the Java class net/selvofen/mc/concurrent/AsyncSchedulers, whose static members are
 * reached through the shared _members method cache. SchedulerInterceptor maps a static Java getter
 * and setter pair onto one property, and the two factory-style methods return a scheduler object
 * from Java. Each result is a fresh local reference that GetObject takes over, so these members
 * create no references of their own to free.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Concurrent {
	[global::Android.Runtime.Register ("net/selvofen/mc/concurrent/AsyncSchedulers", DoNotGenerateAcw=true)]
	public class AsyncSchedulers : global::Java.Lang.Object {
		/// <summary>
		/// Created once for the type and shared by every static and instance call below, as well as
		/// by class_ref and the threshold overrides.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/concurrent/AsyncSchedulers", typeof (global::Net.Selvofen.MC.Concurrent.AsyncSchedulers));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which class this binding declares, so
		/// calls on a managed subclass can be told apart from calls on this type itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AsyncSchedulers (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncSchedulers']/constructor[@name='AsyncSchedulers' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AsyncSchedulers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip Java construction when the handle was already set by Java creating this object
			// first.
			if (Handle != IntPtr.Zero)
				return;

		try {
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
		}

		/// <summary>
		/// Reading and writing run separate Java methods, and nothing is cached on the managed
		/// side, so each read asks Java again.
		/// </summary>
		public static unsafe IAsyncSchedulerInterceptor SchedulerInterceptor {
			[Register ("getSchedulerInterceptor", "()Lnet/selvofen/mc/concurrent/AsyncSchedulerInterceptor;", "")]
			get {
				return global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Concurrent.IAsyncSchedulerInterceptor> (_members.StaticMethods.InvokeObjectMethod ("getSchedulerInterceptor.()Lnet/selvofen/mc/concurrent/AsyncSchedulerInterceptor;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSchedulerInterceptor", "(Lnet/selvofen/mc/concurrent/AsyncSchedulerInterceptor;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Assigning null passes a Java null to the setter rather than skipping the call.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setSchedulerInterceptor.(Lnet/selvofen/mc/concurrent/AsyncSchedulerInterceptor;)V", __args);
				// Keeps the assigned interceptor's peer alive until the Java setter has returned.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncSchedulers']/method[@name='current' and count(parameter)=0]"
		[Register ("current", "()Lcom/obrevan/mobile/concurrent/AsyncScheduler;", "")]
		public static unsafe global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler Current ()
		{
			// The Java method takes no parameters, so null is passed instead of an argument
			// buffer.
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IAsyncScheduler> (_members.StaticMethods.InvokeObjectMethod ("current.()Lcom/obrevan/mobile/concurrent/AsyncScheduler;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='AsyncSchedulers']/method[@name='fromExecutor' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
		[Register ("fromExecutor", "(Ljava/util/concurrent/Executor;)Lcom/obrevan/mobile/concurrent/AsyncScheduler;", "")]
		public static unsafe global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler FromExecutor (global::Java.Util.Concurrent.IExecutor executor)
		{
			const string __id = "fromExecutor.(Ljava/util/concurrent/Executor;)Lcom/obrevan/mobile/concurrent/AsyncScheduler;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null executor becomes a Java null; otherwise it must be a Java.Lang.Object for the
			// cast to succeed.
			__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IAsyncScheduler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (executor);
			return __r;
		}

	}
}
