/*
 * Wraps the Java class LoggingHttpRequestExecutor, an IHttpRequestExecutor that is constructed
 * around another IHttpRequestExecutor. ExecuteRequest passes the request and the cancellation
 * token as handles to the Java method and wraps the HttpResponse it returns. Java calls on a
 * managed subclass come back through n_ExecuteRequest to the virtual ExecuteRequest, and both
 * paths resolve the method through the shared _members cache.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest
{
	[global::Android.Runtime.Register ("net/selvofen/mc/rest/LoggingHttpRequestExecutor", DoNotGenerateAcw=true)]
	public class LoggingHttpRequestExecutor : global::Java.Lang.Object, global::Net.Selvofen.MC.Rest.IHttpRequestExecutor
	{
		/// <summary>
		/// Resolves the Java class and its constructor and method IDs under the class name given
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/LoggingHttpRequestExecutor", typeof (LoggingHttpRequestExecutor));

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

		protected LoggingHttpRequestExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java constructor takes the wrapped executor. A null inner is passed to it as a Java
		/// null.
		/// </summary>
		[Register (".ctor", "(Lnet/selvofen/mc/rest/HttpRequestExecutor;)V", "")]
		public unsafe LoggingHttpRequestExecutor (global::Net.Selvofen.MC.Rest.IHttpRequestExecutor inner) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means Java already created this object for a managed subclass, so
			// the constructor must not create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((inner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inner).Handle);
				// The same argument array goes to both StartCreateInstance and
				// FinishCreateInstance, so the Java constructor with this signature receives
				// inner.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/rest/HttpRequestExecutor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/rest/HttpRequestExecutor;)V", this, __args);
			} finally {
				// Keeps inner reachable until both constructor calls have finished with its
				// handle.
				global::System.GC.KeepAlive (inner);
			}
		}

		/// <summary>
		/// Lazily built delegate that routes Java calls of executeRequest to a managed override.
		/// </summary>
		static Delegate cb_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
		static Delegate GetExecuteRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
		{
			if (cb_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
				cb_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_);
			return cb_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_;
		}

		/// <summary>
		/// Request and token are wrapped without taking ownership; the returned HttpResponse
		/// reaches Java as a new local reference.
		/// </summary>
		static IntPtr n_ExecuteRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_cancellationToken)
		{
			global::Net.Selvofen.MC.Rest.LoggingHttpRequestExecutor __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.LoggingHttpRequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Rest.HttpRequest __request = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.HttpRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Com.Obrevan.Mobile.Concurrent.ICancellationToken __cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteRequest (__request, __cancellationToken));
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike JSONRestHandler.ExecuteRequest, this call blocks until Java returns a finished
		/// HttpResponse and hands back no promise.
		/// </summary>
		[Register ("executeRequest", "(Lnet/selvofen/mc/rest/HttpRequest;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/rest/HttpResponse;", "GetExecuteRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Rest.HttpResponse ExecuteRequest (global::Net.Selvofen.MC.Rest.HttpRequest request, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
		{
			const string __id = "executeRequest.(Lnet/selvofen/mc/rest/HttpRequest;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/rest/HttpResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments only lend their existing handles, so nothing needs deleting
				// afterwards. Null is passed as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.HttpResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (cancellationToken);
			}
		}

	}
}
