/*
 * Wraps a Java adapter built from an inner observable and a converter function, and lets .NET
 * subscribe observers to it. AddObserver calls the Java addObserver and wraps the registration it
 * returns. When a managed subclass overrides AddObserver, Java reaches the override through the
 * delegate cached by the handler method. n_AddObserver then turns the JNI handles into managed
 * objects and converts the result back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
	/// <summary>
	/// JavaTypeParameters records the Java generics TInner and TOut, which are erased here, so
	/// inner, converter and the adapter itself are untyped.
	/// </summary>
	[Register ("net/selvofen/mc/utils/ObservableAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TInner", "TOut"})]
	public class ObservableAdapter : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Utils.IObservable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/ObservableAdapter", typeof (ObservableAdapter));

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

		protected ObservableAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/obrevan/mobile/utils/Observable;Lcom/obrevan/mobile/utils/Func1;)V", "")]
		public unsafe ObservableAdapter (global::Com.Obrevan.Mobile.Utils.IObservable? inner, global::Com.Obrevan.Mobile.Utils.IFunc1? converter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// inner and converter become the Java constructor's arguments, with null passed as
			// Java null; both are kept alive until construction has finished.
			const string __id = "(Lcom/obrevan/mobile/utils/Observable;Lcom/obrevan/mobile/utils/Func1;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((inner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inner).Handle);
			__args [1] = new JniArgumentValue ((converter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) converter).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (inner);
			GC.KeepAlive (converter);
		}

 		// Created on first request and kept in a static so the delegate stays reachable while Java
 		// holds the native method bound to it.
 		static Delegate cb_addObserver_Lcom_obrevan_mobile_utils_Action1_;
 		static Delegate GetAddObserver_Lcom_obrevan_mobile_utils_Action1_Handler ()
 		{
 			if (cb_addObserver_Lcom_obrevan_mobile_utils_Action1_ == null)
 				cb_addObserver_Lcom_obrevan_mobile_utils_Action1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddObserver_Lcom_obrevan_mobile_utils_Action1_);
 			return cb_addObserver_Lcom_obrevan_mobile_utils_Action1_;
 		}

 		static IntPtr n_AddObserver_Lcom_obrevan_mobile_utils_Action1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
 		{
 			// Java owns the incoming references, hence DoNotTransfer; the registration goes back
 			// as a new local reference that Java takes over.
 			ObservableAdapter __this = global::Java.Lang.Object.GetObject<ObservableAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
 			global::Com.Obrevan.Mobile.Utils.IAction1 observer = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IAction1> (native_observer, JniHandleOwnership.DoNotTransfer)!;
 			return JNIEnv.ToLocalJniHandle (__this.AddObserver (observer));
 		}

		[Register ("addObserver", "(Lcom/obrevan/mobile/utils/Action1;)Lcom/obrevan/mobile/utils/ObserverRegistration;", "GetAddObserver_Lcom_obrevan_mobile_utils_Action1_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Utils.IObserverRegistration? AddObserver (global::Com.Obrevan.Mobile.Utils.IAction1? observer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			// For this exact type this is an ordinary virtual Java call; for a managed subclass
			// the runtime calls the Java implementation non-virtually, so an override calling base
			// doesn't loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addObserver.(Lcom/obrevan/mobile/utils/Action1;)Lcom/obrevan/mobile/utils/ObserverRegistration;", this, __args);
			var __result = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObserverRegistration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (observer);
			return __result;
		}
	}
}
