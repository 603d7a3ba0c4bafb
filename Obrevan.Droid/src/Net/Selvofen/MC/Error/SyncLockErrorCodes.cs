/*
 * Binds the Java class net/selvofen/mc/error/SyncLockErrorCodes, which holds two string error
 * codes whose values match their names. It follows the same pattern as GenericErrorCodes: a
 * creatable class whose members all go through one shared peer-metadata field.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Net.Selvofen.MC.Error
{
	[global::Android.Runtime.Register ("net/selvofen/mc/error/SyncLockErrorCodes", DoNotGenerateAcw=true)]
	public class SyncLockErrorCodes : global::Java.Lang.Object {
		/// <summary>
		/// Builds a new Java instance unless a handle is already attached. The steps run in order:
		/// start creation, take over the local reference, then run the Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SyncLockErrorCodes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("AlreadyBound")]
		public const string AlreadyBound = (string) "AlreadyBound";
		[Register ("UseBle")]
		public const string UseBle = (string) "UseBle";

		/// <summary>
		/// Handle of this Java class, read from _members; it hides the base member of the same
		/// name.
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
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected SyncLockErrorCodes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared peer metadata used by the constructor and the overridden peer members.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("net/selvofen/mc/error/SyncLockErrorCodes", typeof (SyncLockErrorCodes));
	}
}
