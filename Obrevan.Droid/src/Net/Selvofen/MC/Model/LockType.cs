/*
 * Binds the SDK's Java enum net.selvofen.mc.model.LockType, the type of a lock. The other bindings only take and
 * return it, so its peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model {

	[global::Android.Runtime.Register ("net/selvofen/mc/model/LockType", DoNotGenerateAcw=true)]
	public sealed class LockType : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/LockType", typeof (LockType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LockType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
