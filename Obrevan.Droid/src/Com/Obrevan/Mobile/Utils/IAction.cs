/*
 * Lets managed code call a Java object that implements the single-method interface
 * com/obrevan/mobile/utils/Action. The constructor first checks the handle's type, then keeps a
 * global reference to the object's runtime class; Invoke uses that reference to look up the invoke
 * method once and then call it. Dispose releases the class reference. n_Invoke carries calls in
 * the other direction, from Java into a managed IAction.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.utils']/interface[@name='Action']"
namespace Com.Obrevan.Mobile.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile.utils']/interface[@name='Action']"
	[global::Android.Runtime.Register ("com/obrevan/mobile/utils/Action", DoNotGenerateAcw=true)]
	internal class IActionInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.Utils.IAction {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/utils/Action", typeof (IActionInvoker));

		static global::System.IntPtr java_class_ref {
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

		public static IAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle; it throws InvalidCastException,
		/// naming the actual Java class, when the object does not implement Action.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.utils.Action"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal. Resetting it to zero keeps a
		/// second Dispose from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	IntPtr class_ref;

		/// <summary>
		/// The object's runtime class, not the interface, is held in a global reference so it stays
		/// valid across calls and threads; the temporary local reference is then released.
		/// </summary>
		public IActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_invoke;
#pragma warning disable 0169
		static Delegate GetInvokeHandler ()
		{
			if (cb_invoke is null)
				cb_invoke = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invoke);
			return cb_invoke;
		}

		static void n_Invoke (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Invoke ();
		}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cached on first use; it is looked up on the runtime class, so it is valid only for
	/// objects of that class.
	/// </summary>
	IntPtr id_invoke;
		public void Invoke ()
		{
			if (id_invoke == IntPtr.Zero)
				id_invoke = JNIEnv.GetMethodID (class_ref, "invoke", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_invoke);
		}

	}
}
