/*
 * Wraps a Java DisconnectMessage object, nested in the Java AsyncWebSocketConnection, so managed
 * code can create one from a close code and a reason and read both values back. The constructor
 * allocates the Java instance through JNI and binds its handle to this managed peer. The Code and
 * Reason getters call the Java getters through the shared _members table. The static n_ methods
 * work the other way: when Java calls getCode or getReason on an object backed by a managed
 * subclass, the registered handler finds the managed peer and returns its value.
 */
using Android.Runtime;

using Java.Interop;

using System;

namespace Net.Selvofen.MC.Relay
{
    [global::Android.Runtime.RegisterAttribute ("net/selvofen/mc/relay/AsyncWebSocketConnection$DisconnectMessage", DoNotGenerateAcw=true)]
	public class AsyncWebSocketConnectionDisconnectMessage : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle that _members resolved for the Java class name; the ThresholdClass
		/// override below returns the same handle.
		/// </summary>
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

		/// <summary>
		/// Used by the runtime to wrap a Java reference that already exists; transfer says whether
		/// this peer takes over that reference or leaves it with the caller.
		/// </summary>
		protected AsyncWebSocketConnectionDisconnectMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }


		[global::Android.Runtime.RegisterAttribute (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe AsyncWebSocketConnectionDisconnectMessage (int code, string reason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the peer is activated for an existing Java object,
			// and in that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The reason is copied into a JNI local string, which the finally block frees even if
			// construction throws.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (native_reason);
				// Start allocates the Java object for the (int, String) constructor signature, and
				// SetHandle binds that reference to this peer. This must happen before Finish runs
				// the constructor, which keeps creation correct for managed subclasses too.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		/// <summary>
		/// The delegate is created on first request and then reused by every later registration.
		/// </summary>
		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Entry point for Java calling getCode. The peer is looked up with DoNotTransfer because
		/// native__this belongs to the Java caller.
		/// </summary>
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Relay.AsyncWebSocketConnectionDisconnectMessage __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AsyncWebSocketConnectionDisconnectMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Code;
		}
#pragma warning restore 0169

		public virtual unsafe int Code {
			[global::Android.Runtime.RegisterAttribute ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The call is virtual, so an override of getCode in a Java subclass is honoured.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCode.()I", this, null);
			}
		}

		static Delegate cb_getReason;
#pragma warning disable 0169
		static Delegate GetGetReasonHandler ()
		{
			if (cb_getReason == null)
				cb_getReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReason);
			return cb_getReason;
		}

		static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Relay.AsyncWebSocketConnectionDisconnectMessage __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.AsyncWebSocketConnectionDisconnectMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new local reference, which is handed to Java as the return value.
			return JNIEnv.NewString (__this.Reason);
		}
#pragma warning restore 0169

		public virtual unsafe string Reason {
			[global::Android.Runtime.RegisterAttribute ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
			get {
				// TransferLocalRef lets GetString release the local reference that the Java call
				// returned once it has been converted.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReason.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps this managed type to its JNI class name. Every method lookup above goes through it,
		/// keyed as "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/relay/AsyncWebSocketConnection$DisconnectMessage", typeof (AsyncWebSocketConnectionDisconnectMessage));
	}
}
