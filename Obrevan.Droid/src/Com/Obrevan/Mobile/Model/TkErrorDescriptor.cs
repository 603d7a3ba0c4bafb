/*
 * Binds the SDK's Java class com.obrevan.mobile.model.TkErrorDescriptor, the descriptor of an SDK error. The other bindings only take and
 * return it, so its peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Model {

	[global::Android.Runtime.Register ("com/obrevan/mobile/model/TkErrorDescriptor", DoNotGenerateAcw=true)]
	public class TkErrorDescriptor : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/TkErrorDescriptor", typeof (TkErrorDescriptor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TkErrorDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
