/*
 * Mirrors a Java class that holds three int lock-mode constants: TKLOCKMODENormal is 0,
 * TKLOCKMODEAdmin is 1 and TKLOCKMODEOpenDoor is 2. As C# constants, they are compiled into
 * callers and read without any JNI call. The class can also be instantiated through a no-argument
 * Java constructor, which goes through _members like the command wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='LockMode']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/model/LockMode", DoNotGenerateAcw=true)]
	public partial class LockMode : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='LockMode']/field[@name='TK_LOCK_MODE_Normal']"
		[Register ("TK_LOCK_MODE_Normal")]
		public const int TKLOCKMODENormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='LockMode']/field[@name='TK_LOCK_MODE_Admin']"
		[Register ("TK_LOCK_MODE_Admin")]
		public const int TKLOCKMODEAdmin = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='LockMode']/field[@name='TK_LOCK_MODE_OpenDoor']"
		[Register ("TK_LOCK_MODE_OpenDoor")]
		public const int TKLOCKMODEOpenDoor = (int) 2;
		internal new static IntPtr class_ref {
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
		/// Used to wrap a Java LockMode object that already exists; transfer says whether the JNI
		/// reference passes to this wrapper.
		/// </summary>
		protected LockMode (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp.model']/class[@name='LockMode']/constructor[@name='LockMode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LockMode ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound handle means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// With no arguments, null is passed for the argument array both when allocating
				// and when running the ()V constructor. The finally block has nothing to release.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Ties the wrapper to the Java class name used for class_ref and the constructor calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/model/LockMode", typeof (LockMode));
	}
}
