/*
 * Binds the SDK's Java class net.selvofen.mc.concurrent.AsyncTaskSettings, the settings of an async task. The other bindings only take and
 * return it, so its peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Concurrent {

	[global::Android.Runtime.Register ("net/selvofen/mc/concurrent/AsyncTaskSettings", DoNotGenerateAcw=true)]
	public class AsyncTaskSettings : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/concurrent/AsyncTaskSettings", typeof (AsyncTaskSettings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AsyncTaskSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
