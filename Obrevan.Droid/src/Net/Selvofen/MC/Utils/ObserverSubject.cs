/*
 * Binds a Java object that takes values through Invoke and hands out an observable through its
 * Observable property; what happens to a value is decided in Java. From .NET both members call
 * Java virtually. Each also has a cached native callback, so for a managed subclass Java's
 * getObservable and invoke run the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
	[Register ("net/selvofen/mc/utils/ObserverSubject", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class ObserverSubject : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/ObserverSubject", typeof (ObserverSubject));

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

		protected ObserverSubject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ObserverSubject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Built once by GetGetObservableHandler and held here so it is not collected while Java
		// can still call it.
		static Delegate? cb_getObservable;
		static Delegate GetGetObservableHandler ()
		{
			if (cb_getObservable == null)
				cb_getObservable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObservable);
			return cb_getObservable;
		}

		static IntPtr n_GetObservable (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for Java's this without taking its reference, reads the
			// virtual Observable property and returns the result as a new local reference for
			// Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Utils.ObserverSubject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Observable);
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='net.selvofen.mc.utils']/class[@name='ObserverSubject']/property[@name='observable']/method"
		public virtual unsafe Com.Obrevan.Mobile.Utils.IObservable? Observable {
			[Register ("getObservable", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetObservableHandler")]
			get {
				// Every read makes a new call into Java; nothing is cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getObservable.()Lcom/obrevan/mobile/utils/Observable;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_invoke_Ljava_lang_Object_;
		static Delegate GetInvoke_Ljava_lang_Object_Handler ()
		{
			if (cb_invoke_Ljava_lang_Object_ == null)
				cb_invoke_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Invoke_Ljava_lang_Object_);
			return cb_invoke_Ljava_lang_Object_;
		}

		static void n_Invoke_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_arg)
		{
			ObserverSubject __this = global::Java.Lang.Object.GetObject<ObserverSubject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// arg may be any Java object, or Java null, which gives null here.
			global::Java.Lang.Object? arg = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_arg, JniHandleOwnership.DoNotTransfer);
			__this.Invoke (arg);
		}

		[Register ("invoke", "(Ljava/lang/Object;)V", "GetInvoke_Ljava_lang_Object_Handler")]
		public virtual unsafe void Invoke (global::Java.Lang.Object? arg)
		{
			// Makes a fresh local reference to arg for the call; the finally block deletes it and
			// keeps arg alive even if the Java method throws.
			IntPtr native_arg = JNIEnv.ToLocalJniHandle (arg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arg);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("invoke.(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_arg);
				GC.KeepAlive (arg);
			}
		}
	}
}
