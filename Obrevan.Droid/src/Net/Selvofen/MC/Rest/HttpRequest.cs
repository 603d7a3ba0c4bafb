/*
 * Binds the SDK's Java class net.selvofen.mc.rest.HttpRequest, with its Builder and its HttpMethod
 * enum. The other bindings only take and return them, so their peer plumbing is all that is bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest {

	[global::Android.Runtime.Register ("net/selvofen/mc/rest/HttpRequest", DoNotGenerateAcw=true)]
	public class HttpRequest : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/HttpRequest", typeof (HttpRequest));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("net/selvofen/mc/rest/HttpRequest$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/HttpRequest$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("net/selvofen/mc/rest/HttpRequest$HttpMethod", DoNotGenerateAcw=true)]
		public sealed class HttpMethod : global::Java.Lang.Enum {

			static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/HttpRequest$HttpMethod", typeof (HttpMethod));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
