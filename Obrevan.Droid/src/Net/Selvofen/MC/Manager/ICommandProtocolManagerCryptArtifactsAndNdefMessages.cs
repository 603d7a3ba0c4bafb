/*
 * Lets managed code read, or supply, a Java pair made of crypto artifacts and the list of command
 * message providers that go with them. Two getters are bound. Java calls on a managed
 * implementation enter through the static n_ handlers named in the Register attributes. Reads from
 * a Java object go through the Invoker, which caches each getter's method ID against the object's
 * concrete class, held as a global reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Net.Selvofen.MC.Manager;
using Net.Selvofen.MC.Model;
using Net.Selvofen.MC.Tlcp.Manager;
using Net.Selvofen.MC.Tlcp.Model;
using Java.Lang;

namespace Net.Selvofen.MC.Manager
{

	[Register("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndNdefMessages", DoNotGenerateAcw=true)]
	public partial interface ICommandProtocolManagerCryptArtifactsAndNdefMessages : IJavaObject, IJavaPeerable
	{

		/// <summary>
		/// Bound to the Java getter getCryptArtifacts and surfaced as a read-only property.
		/// </summary>
		[Register("getCryptArtifacts", "()Lnet/selvofen/mc/model/CryptArtifacts;", "GetGetCryptArtifactsHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessagesInvoker, Obrevan.Droid")]
		CryptArtifacts CryptArtifacts { get; }

		/// <summary>
		/// Returns a java.util.List of message providers, marshalled as a managed IList.
		/// </summary>
		[Register("getNdefMessages", "()Ljava/util/List;", "GetGetNdefMessagesHandler:Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessagesInvoker, Obrevan.Droid")]
		IList<ICommandProtocolManagerCommandNdefMessageProvider> NdefMessages { get; }

	}

	[global::Android.Runtime.Register ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndNdefMessages", DoNotGenerateAcw=true)]
	internal partial class ICommandProtocolManagerCryptArtifactsAndNdefMessagesInvoker : global::Java.Lang.Object, ICommandProtocolManagerCryptArtifactsAndNdefMessages {
		/// <summary>
		/// Ties the Invoker to the Java interface, and Validate checks handles against its peer
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/manager/CommandProtocolManager$CryptArtifactsAndNdefMessages", typeof (ICommandProtocolManagerCryptArtifactsAndNdefMessagesInvoker));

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
		/// Global reference to the concrete class of the wrapped object. All method IDs are
		/// resolved against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static ICommandProtocolManagerCryptArtifactsAndNdefMessages GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICommandProtocolManagerCryptArtifactsAndNdefMessages> (handle, transfer);
		}

		/// <summary>
		/// Throws an InvalidCastException naming both types when the handle's object doesn't
		/// implement this interface. The check runs before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.manager.CommandProtocolManager.CryptArtifactsAndNdefMessages"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after deletion, so a second Dispose does nothing to it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommandProtocolManagerCryptArtifactsAndNdefMessagesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, which outlives this native
			// frame, and is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCryptArtifacts;
#pragma warning disable 0169
		static Delegate GetGetCryptArtifactsHandler ()
		{
			if (cb_getCryptArtifacts == null)
				cb_getCryptArtifacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptArtifacts);
			return cb_getCryptArtifacts;
		}

		/// <summary>
		/// Java-to-managed path for getCryptArtifacts. The this handle is borrowed, and the result
		/// returns as a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetCryptArtifacts (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CryptArtifacts);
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

		static Delegate cb_getNdefMessages;
#pragma warning disable 0169
		static Delegate GetGetNdefMessagesHandler ()
		{
			if (cb_getNdefMessages == null)
				cb_getNdefMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNdefMessages);
			return cb_getNdefMessages;
		}

		/// <summary>
		/// Converts the managed provider list into a local Java list reference for the Java caller.
		/// </summary>
		static IntPtr n_GetNdefMessages (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCryptArtifactsAndNdefMessages> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NdefMessages);
		}
#pragma warning restore 0169

		IntPtr id_getNdefMessages;
		public unsafe global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider> NdefMessages {
			get {
				if (id_getNdefMessages == IntPtr.Zero)
					id_getNdefMessages = JNIEnv.GetMethodID (class_ref, "getNdefMessages", "()Ljava/util/List;");
				// The returned Java list is wrapped with TransferLocalRef, so the wrapper takes
				// over the call's local reference.
				return global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Manager.ICommandProtocolManagerCommandNdefMessageProvider>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getNdefMessages), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
