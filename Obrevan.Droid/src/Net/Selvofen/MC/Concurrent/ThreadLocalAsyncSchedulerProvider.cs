/*
 * Binds a Java scheduler provider with a readable and writable SchedulerInterceptor property and
 * two methods, Current and FromExecutor, that return IAsyncScheduler wrappers. Every member is
 * virtual, and managed calls go to Java through the shared member table. When a C# subclass
 * overrides a member, Java calls reach it through the matching n_ callback, found by the connector
 * name in that member's or accessor's Register attribute. The getter and setter are registered
 * separately, so Java's getter and setter each route to the matching managed accessor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Concurrent {
	/// <java-name>
	/// net/selvofen/mc/concurrent/ThreadLocalAsyncSchedulerProvider
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/concurrent/ThreadLocalAsyncSchedulerProvider", DoNotGenerateAcw=true)]
	public class ThreadLocalAsyncSchedulerProvider : global::Java.Lang.Object {

		/// <summary>
		/// Member table holding the class reference and method IDs. Its peer type makes calls from
		/// a managed subclass non-virtual, so an override calling base does not dispatch back into
		/// itself.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/concurrent/ThreadLocalAsyncSchedulerProvider", typeof (ThreadLocalAsyncSchedulerProvider));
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

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper owns the reference.
		/// </summary>
		protected ThreadLocalAsyncSchedulerProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='ThreadLocalAsyncSchedulerProvider']/constructor[@name='ThreadLocalAsyncSchedulerProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ThreadLocalAsyncSchedulerProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java created the object and is activating this peer, so no new
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() lets a managed subclass be created as its own Java class, which is what
			// lets the n_ callbacks reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls of getSchedulerInterceptor, built once on first request.
		/// </summary>
		static Delegate cb_getSchedulerInterceptor;
#pragma warning disable 0169
		static Delegate GetGetSchedulerInterceptorHandler ()
		{
			if (cb_getSchedulerInterceptor == null)
				cb_getSchedulerInterceptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchedulerInterceptor);
			return cb_getSchedulerInterceptor;
		}

		/// <summary>
		/// Reads the property through the managed peer, so a subclass's getter runs, and returns
		/// the interceptor as a new local reference or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetSchedulerInterceptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Concurrent.ThreadLocalAsyncSchedulerProvider __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Concurrent.ThreadLocalAsyncSchedulerProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SchedulerInterceptor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of setSchedulerInterceptor.
		/// </summary>
		static Delegate cb_setSchedulerInterceptor_Lnet_selvofen_mc_concurrent_AsyncSchedulerInterceptor_;
#pragma warning disable 0169
		static Delegate GetSetSchedulerInterceptor_Lnet_selvofen_mc_concurrent_AsyncSchedulerInterceptor_Handler ()
		{
			if (cb_setSchedulerInterceptor_Lnet_selvofen_mc_concurrent_AsyncSchedulerInterceptor_ == null)
				cb_setSchedulerInterceptor_Lnet_selvofen_mc_concurrent_AsyncSchedulerInterceptor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSchedulerInterceptor_Lnet_selvofen_mc_concurrent_AsyncSchedulerInterceptor_);
			return cb_setSchedulerInterceptor_Lnet_selvofen_mc_concurrent_AsyncSchedulerInterceptor_;
		}

		/// <summary>
		/// Neither incoming handle is taken over. The value is wrapped as
		/// IAsyncSchedulerInterceptor and assigned through the virtual property, so a subclass's
		/// setter runs.
		/// </summary>
		static void n_SetSchedulerInterceptor_Lnet_selvofen_mc_concurrent_AsyncSchedulerInterceptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedulerInterceptor)
		{
			global::Net.Selvofen.MC.Concurrent.ThreadLocalAsyncSchedulerProvider __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Concurrent.ThreadLocalAsyncSchedulerProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Concurrent.IAsyncSchedulerInterceptor schedulerInterceptor = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Concurrent.IAsyncSchedulerInterceptor> (native_schedulerInterceptor, JniHandleOwnership.DoNotTransfer);
			__this.SchedulerInterceptor = schedulerInterceptor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='ThreadLocalAsyncSchedulerProvider']/field[@name='schedulerInterceptor']"
		public virtual unsafe global::Net.Selvofen.MC.Concurrent.IAsyncSchedulerInterceptor SchedulerInterceptor {
			// Connector for the getter only; the setter carries its own registration below.
			[global::Android.Runtime.Register ("getSchedulerInterceptor", "()Lnet/selvofen/mc/concurrent/AsyncSchedulerInterceptor;", "GetGetSchedulerInterceptorHandler")]
			get {
				// The local reference Java returns becomes owned by the returned wrapper; a null
				// interceptor comes back as null.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Concurrent.IAsyncSchedulerInterceptor> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSchedulerInterceptor.()Lnet/selvofen/mc/concurrent/AsyncSchedulerInterceptor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSchedulerInterceptor", "(Lnet/selvofen/mc/concurrent/AsyncSchedulerInterceptor;)V", "GetSetSchedulerInterceptor_Lnet_selvofen_mc_concurrent_AsyncSchedulerInterceptor_Handler")]
			set {
				// A null value is passed to Java as null, and KeepAlive holds the value's wrapper
				// until the Java setter has returned.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSchedulerInterceptor.(Lnet/selvofen/mc/concurrent/AsyncSchedulerInterceptor;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of current.
		/// </summary>
		static Delegate cb_current;
#pragma warning disable 0169
		static Delegate GetCurrentHandler ()
		{
			if (cb_current == null)
				cb_current = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Current);
			return cb_current;
		}

		/// <summary>
		/// Runs the virtual Current on the managed peer and hands the scheduler back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Current (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Concurrent.ThreadLocalAsyncSchedulerProvider __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Concurrent.ThreadLocalAsyncSchedulerProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Current ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='ThreadLocalAsyncSchedulerProvider']/method[@name='current' and count(parameter)=0]"
		[global::Android.Runtime.Register ("current", "()Lcom/obrevan/mobile/concurrent/AsyncScheduler;", "GetCurrentHandler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler Current ()
		{
			// No arguments; the returned wrapper takes over Java's local reference, and a null
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("current.()Lcom/obrevan/mobile/concurrent/AsyncScheduler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls of fromExecutor, created the first time its getter runs.
		/// </summary>
		static Delegate cb_fromExecutor_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
		static Delegate GetFromExecutor_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_fromExecutor_Ljava_util_concurrent_Executor_ == null)
				cb_fromExecutor_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromExecutor_Ljava_util_concurrent_Executor_);
			return cb_fromExecutor_Ljava_util_concurrent_Executor_;
		}

		/// <summary>
		/// Wraps the executor from the Java caller's reference without owning it, then runs the
		/// virtual FromExecutor so any override handles it.
		/// </summary>
		static IntPtr n_FromExecutor_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor)
		{
			global::Net.Selvofen.MC.Concurrent.ThreadLocalAsyncSchedulerProvider __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Concurrent.ThreadLocalAsyncSchedulerProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromExecutor (executor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.concurrent']/class[@name='ThreadLocalAsyncSchedulerProvider']/method[@name='fromExecutor' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
		[global::Android.Runtime.Register ("fromExecutor", "(Ljava/util/concurrent/Executor;)Lcom/obrevan/mobile/concurrent/AsyncScheduler;", "GetFromExecutor_Ljava_util_concurrent_Executor_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler FromExecutor (global::Java.Util.Concurrent.IExecutor executor)
		{
			// The id must match the Java name and signature exactly, or the method lookup fails
			// when the call is made.
			const string __id = "fromExecutor.(Ljava/util/concurrent/Executor;)Lcom/obrevan/mobile/concurrent/AsyncScheduler;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null executor is passed to Java as null.
			__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
			// The scheduler's local reference is owned by the wrapper built here. The KeepAlive
			// that follows keeps the executor's wrapper, and so its handle, alive until the Java
			// call has returned.
			global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler __rsval = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (executor);
			return __rsval;
		}

	}
}
