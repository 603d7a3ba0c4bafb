/*
 * Binds the SDK's Java enum net.selvofen.mc.tlcp.model.TransportChannel, the channel a lock message travels on. The other bindings only take and
 * return it, so its peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Model {

	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/TransportChannel", DoNotGenerateAcw=true)]
	public sealed class TransportChannel : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/TransportChannel", typeof (TransportChannel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TransportChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
