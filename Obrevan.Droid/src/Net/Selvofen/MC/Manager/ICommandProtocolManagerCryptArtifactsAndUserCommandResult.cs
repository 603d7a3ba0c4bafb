/*
 * Lets managed code read, or supply, a Java pair made of crypto artifacts and the user-facing
 * result of a lock command. Java calls on a managed implementation enter through the static n_
 * handlers named in the Register attributes. Reads from a Java object go through the Invoker,
 * which resolves each getter's method ID on first use against the object's concrete class and
 * wraps the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Net.Selvofen.MC.Manager;
using Net.Selvofen.MC.Model;
using Net.Selvofen.MC.Tlcp.Manager;

namespace Net.Selvofen.MC.Manager
{
	[Register("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndUserCommandResult", DoNotGenerateAcw=true)]
	public partial interface ICommandProtocolManagerCryptArtifactsAndUserCommandResult : IJavaObject, IJavaPeerable
	{

		/// <summary>
		/// Shares its Java getter name with the artifacts-and-messages pair, but its handler string
		/// points at this interface's own Invoker.
		/// </summary>
		[Register("getCryptArtifacts", "()Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndUserCommandResultInvoker, Obrevan.Droid")]
		CryptArtifacts CryptArtifacts { get; }

		/// <summary>
		/// The nested Java class CommandResult$UserCommandResult maps to the nested managed type
		/// CommandResult.UserCommandResult.
		/// </summary>
		[Register("getUserCommandResult", "()Lcom/obrevan/mobile/model/CommandResult$UserCommandResult;", "GetGetUserCommandResultHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndUserCommandResultInvoker, Obrevan.Droid")]
		global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult UserCommandResult { get; }

	}

	[global::Android.Runtime.Register ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndUserCommandResult", DoNotGenerateAcw=true)]
	internal partial class ICommandProtocolManagerCryptArtifactsAndUserCommandResultInvoker : global::Java.Lang.Object, ICommandProtocolManagerCryptArtifactsAndUserCommandResult {
		/// <summary>
		/// Binds the Invoker to the Java interface, whose class Validate checks handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndUserCommandResult", typeof (ICommandProtocolManagerCryptArtifactsAndUserCommandResultInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance and
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICommandProtocolManagerCryptArtifactsAndUserCommandResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICommandProtocolManagerCryptArtifactsAndUserCommandResult> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object doesn't implement this interface by throwing an
		/// InvalidCastException, before the base constructor wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.CommandProtocolManager.CryptArtifactsAndUserCommandResult"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete keeps a repeated Dispose from freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommandProtocolManagerCryptArtifactsAndUserCommandResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is local to the current native frame, so a global copy is kept
			// for later method lookups and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static per Invoker type, so it is separate from the field of the same name in the other
		/// artifacts Invoker.
		/// </summary>
		static Delegate cb_getCryptArtifacts;
#pragma warning disable 0169
		static Delegate GetGetCryptArtifactsHandler ()
		{
			if (cb_getCryptArtifacts == null)
				cb_getCryptArtifacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptArtifacts);
			return cb_getCryptArtifacts;
		}

		/// <summary>
		/// Java-to-managed path. The borrowed this handle is wrapped with DoNotTransfer, and the
		/// artifacts return as a new local reference.
		/// </summary>
		static IntPtr n_GetCryptArtifacts (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndUserCommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CryptArtifacts);
		}
#pragma warning restore 0169

		IntPtr id_getCryptArtifacts;
		public unsafe global::Net.Selvofen.MC.Model.CryptArtifacts CryptArtifacts {
			get {
				if (id_getCryptArtifacts == IntPtr.Zero)
					id_getCryptArtifacts = JNIEnv.GetMethodID (class_ref, "getCryptArtifacts", "()Lnet/selvofen/mc/model/CryptArtifacts;");
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.CryptArtifacts> (JNIEnv.CallObjectMethod  (Handle, id_getCryptArtifacts), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserCommandResult;
#pragma warning disable 0169
		static Delegate GetGetUserCommandResultHandler ()
		{
			if (cb_getUserCommandResult == null)
				cb_getUserCommandResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserCommandResult);
			return cb_getUserCommandResult;
		}

		/// <summary>
		/// Entry point for Java reading getUserCommandResult from a managed implementation. A null
		/// result is returned as a zero handle.
		/// </summary>
		static IntPtr n_GetUserCommandResult (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndUserCommandResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UserCommandResult);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read resolves it against class_ref, then reused by this instance.
		/// </summary>
		IntPtr id_getUserCommandResult;
		public unsafe global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult UserCommandResult {
			get {
				if (id_getUserCommandResult == IntPtr.Zero)
					id_getUserCommandResult = JNIEnv.GetMethodID (class_ref, "getUserCommandResult", "()Lcom/obrevan/mobile/model/CommandResult$UserCommandResult;");
				// TransferLocalRef makes the wrapper owner of the local reference the call
				// returns.
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.CommandResult.UserCommandResult> (JNIEnv.CallObjectMethod  (Handle, id_getUserCommandResult), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
