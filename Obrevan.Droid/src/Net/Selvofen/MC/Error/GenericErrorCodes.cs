/*
 * Binds the Java class net/selvofen/mc/error/GenericErrorCodes, which holds ten string error codes
 * whose values match their names. Unlike the abstract constant holders, this class can be created:
 * its public constructor builds a matching Java object through the shared peer metadata in
 * _members, which the class_ref and threshold members also read from.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Net.Selvofen.MC.Error
{
	[global::Android.Runtime.Register ("net/selvofen/mc/error/GenericErrorCodes", DoNotGenerateAcw=true)]
	public class GenericErrorCodes : global::Java.Lang.Object {
		/// <summary>
		/// Creates a new Java GenericErrorCodes through its no-argument constructor. It starts with
		/// a zero handle so the base class does not own anything yet.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GenericErrorCodes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the managed peer was attached from elsewhere, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Starting creation with GetType() lets a derived managed type create its own Java
			// counterpart. The handle is then taken over as a local reference, and
			// FinishCreateInstance runs the Java constructor, in that order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("AddFromWithinApp")]
		public const string AddFromWithinApp = (string) "AddFromWithinApp";
		[Register ("Canceled")]
		public const string Canceled = (string) "Canceled";
		[Register ("GenericError")]
		public const string GenericError = (string) "GenericError";
		[Register ("InProgress")]
		public const string InProgress = (string) "InProgress";
		[Register ("NoNetworkConnection")]
		public const string NoNetworkConnection = (string) "NoNetworkConnection";
		[Register ("NoOwnerAccount")]
		public const string NoOwnerAccount = (string) "NoOwnerAccount";
		[Register ("NotSupported")]
		public const string NotSupported = (string) "NotSupported";
		[Register ("PermissionDenied")]
		public const string PermissionDenied = (string) "PermissionDenied";
		[Register ("ShowPermissionRationale")]
		public const string ShowPermissionRationale = (string) "ShowPermissionRationale";
		[Register ("Timeout")]
		public const string Timeout = (string) "Timeout";

		/// <summary>
		/// Hides the base class_ref with the handle of this Java class, taken from the shared peer
		/// metadata.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this peer takes over
		/// the reference.
		/// </summary>
		protected GenericErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Peer metadata for this Java class; the constructor and the class_ref, JniPeerMembers and
		/// threshold members all go through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("net/selvofen/mc/error/GenericErrorCodes", typeof (GenericErrorCodes));
	}
}
