/*
 * Binds the SDK's Java class net.selvofen.mc.relay.NfcRelay, a relay between an NFC card and the server. The other bindings only take and
 * return it, so its peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Relay {

	[global::Android.Runtime.Register ("net/selvofen/mc/relay/NfcRelay", DoNotGenerateAcw=true)]
	public class NfcRelay : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/relay/NfcRelay", typeof (NfcRelay));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NfcRelay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
