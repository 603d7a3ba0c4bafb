/*
 * Binds the SDK's abstract Java class net.selvofen.mc.rest.AbstractRestHandler, the base of
 * RestHandlerImpl: a subclass adds its request data to the request being built and parses the
 * response body into the asked type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Rest {

	[global::Android.Runtime.Register ("net/selvofen/mc/rest/AbstractRestHandler", DoNotGenerateAcw=true)]
	public abstract class AbstractRestHandler : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/rest/AbstractRestHandler", typeof (AbstractRestHandler));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractRestHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected abstract void AddSpecificRequestData (global::Net.Selvofen.MC.Rest.HttpRequest.Builder httpRequest, global::Java.Lang.Object data);

		protected abstract global::Java.Lang.Object ParseContent (byte[] body, global::Java.Lang.Reflect.IType responseType);
	}
}
