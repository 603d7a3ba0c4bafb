/*
 * Binds the SDK's Java class net.selvofen.mc.model.CryptArtifacts, the crypto material of a lock command. The other bindings only take and
 * return it, so its peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model {

	[global::Android.Runtime.Register ("net/selvofen/mc/model/CryptArtifacts", DoNotGenerateAcw=true)]
	public class CryptArtifacts : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/CryptArtifacts", typeof (CryptArtifacts));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CryptArtifacts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
