/*
 * Gives the runtime a concrete type for wrapping a Java reference to the abstract request frame,
 * because the abstract class cannot be instantiated. It adds nothing beyond its own member table
 * and managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model.Relay {
	[global::Android.Runtime.Register ("net/selvofen/mc/model/relay/WebSocketRequestFrame", DoNotGenerateAcw=true)]
	internal class WebSocketRequestFrameInvoker : WebSocketRequestFrame {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/relay/WebSocketRequestFrame", typeof (WebSocketRequestFrameInvoker));

		public WebSocketRequestFrameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
