/*
 * Binds a Java object that pairs a TlcpConnection with a promise, as returned by
 * NfcUtils.GetPendingTlcpCommand or built from .NET with the two-argument constructor. Promise and
 * TlcpConnection each call Java on every read and wrap the returned reference. For a managed
 * subclass that overrides them, Java reaches the overrides through the callbacks cached by the
 * handler methods. There is no public parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
	[Register ("net/selvofen/mc/utils/PendingTlcpCommand", DoNotGenerateAcw=true)]
	public class PendingTlcpCommand : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/PendingTlcpCommand", typeof (PendingTlcpCommand));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected PendingTlcpCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Held in a static once built, so the delegate is not collected while Java may still call
		/// it.
		/// </summary>
		static Delegate? cb_getPromise;
		static Delegate GetGetPromiseHandler ()
		{
			if (cb_getPromise == null)
				cb_getPromise = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPromise);
			return cb_getPromise;
		}

		static IntPtr n_GetPromise (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns the incoming this reference, so it is not taken over; the promise goes
			// back as a new local reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PendingTlcpCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Promise);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='net.selvofen.mc.utils']/class[@name='PendingTlcpCommand']/property[@name='promise']/method"
		public virtual unsafe Com.Obrevan.Mobile.Concurrent.IPromise? Promise {
			[Register ("getPromise", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetGetPromiseHandler")]
			get {
				// No value is cached on the managed side: each read asks Java again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPromise.()Lcom/obrevan/mobile/concurrent/Promise;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTlcpConnection;
		static Delegate GetGetTlcpConnectionHandler ()
		{
			if (cb_getTlcpConnection == null)
				cb_getTlcpConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTlcpConnection);
			return cb_getTlcpConnection;
		}

		static IntPtr n_GetTlcpConnection (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as n_GetPromise, applied to the connection.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<PendingTlcpCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TlcpConnection);
		}

		public virtual unsafe global::Com.Obrevan.Mobile.Tlcp.TlcpConnection? TlcpConnection {
			[Register ("getTlcpConnection", "()Lcom/obrevan/mobile/tlcp/TlcpConnection;", "GetGetTlcpConnectionHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTlcpConnection.()Lcom/obrevan/mobile/tlcp/TlcpConnection;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Tlcp.TlcpConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.utils']/class[@name='PendingTlcpCommand']/constructor[@name='PendingTlcpCommand' and count(parameter)=2 and parameter[1][@type='com.obrevan.mobile.tlcp.TlcpConnection'] and parameter[2][@type='com.obrevan.mobile.concurrent.Promise']]"
		[Register (".ctor", "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/Promise;)V", "")]
		public unsafe PendingTlcpCommand (global::Com.Obrevan.Mobile.Tlcp.TlcpConnection? tlcpConnection, global::Com.Obrevan.Mobile.Concurrent.IPromise? promise) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already bound one to this peer, as
			// when Java constructed it first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/obrevan/mobile/tlcp/TlcpConnection;Lcom/obrevan/mobile/concurrent/Promise;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// tlcpConnection is a bound class, so its Handle is read directly, while promise is an
			// interface and must be cast to Java.Lang.Object to reach its handle, which throws for
			// an implementation not backed by Java.
			__args [0] = new JniArgumentValue ((tlcpConnection == null) ? IntPtr.Zero : tlcpConnection.Handle);
			__args [1] = new JniArgumentValue ((promise == null) ? IntPtr.Zero : ((global::Java.Lang.Object) promise).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor with both arguments after SetHandle
			// has registered the peer; the KeepAlive calls stop either argument being collected
			// before then.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (tlcpConnection);
			GC.KeepAlive (promise);
		}

	}
}
