/*
 * Gives .NET the Java Observables class, whose static Empty call returns an observable wrapped as
 * a managed IObservable; the constructor only creates a plain instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
	[Register ("net/selvofen/mc/utils/Observables", DoNotGenerateAcw=true)]
	public class Observables : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/Observables", typeof (Observables));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected Observables (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Observables () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already bound one to this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("empty", "()Lcom/obrevan/mobile/utils/Observable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Com.Obrevan.Mobile.Utils.IObservable? Empty ()
		{
			// The call takes no arguments, so null is passed for the argument array; the wrapper
			// owns the returned reference, and since the Java type parameter T is erased the
			// result is an untyped IObservable.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("empty.()Lcom/obrevan/mobile/utils/Observable;", null);
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
