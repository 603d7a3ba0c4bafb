/*
 * Binds the SDK's Java class net.selvofen.mc.model.SymmetricKey, a symmetric key read from the certificate store. The other bindings only take and
 * return it, so its peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model {

	[global::Android.Runtime.Register ("net/selvofen/mc/model/SymmetricKey", DoNotGenerateAcw=true)]
	public class SymmetricKey : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/SymmetricKey", typeof (SymmetricKey));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SymmetricKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
