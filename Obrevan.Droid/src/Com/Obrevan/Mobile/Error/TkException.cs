/*
 * Binds the SDK's Java exception class so managed code can catch it and read its error code and
 * error descriptor, and so managed subclasses can override those getters for Java callers. Each
 * getter invokes its Java method virtually through the shared _members table, and the n_ callbacks
 * run when Java calls a getter on an object backed by managed code. Each public constructor starts
 * from an unbound base and creates the Java instance itself, unless a handle is already set.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Com.Obrevan.Mobile.Error
{
	[global::Android.Runtime.Register ("com/obrevan/mobile/error/TkException", DoNotGenerateAcw=true)]
	public class TkException : global::Java.Lang.RuntimeException
	{
		/// <summary>
		/// Single per-type table keyed by the Java class name. class_ref, ThresholdClass, both
		/// getters and all constructors go through it, so this class keeps no per-instance class
		/// reference.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obrevan/mobile/error/TkException", typeof (TkException));

		internal static IntPtr class_ref {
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
		/// Used when wrapping an exception object that already exists in Java; no new Java object
		/// is created.
		/// </summary>
		protected TkException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getErrorCode;
#pragma warning disable 0169
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Error.TkException __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Error.TkException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed error code to Java as a new local string reference.
			return JNIEnv.NewString (__this.ErrorCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute links this getter to the Java method name, signature and handler
		/// name, and that handler name is how GetGetErrorCodeHandler is found for managed
		/// overrides.
		/// </summary>
		public virtual unsafe string ErrorCode {
			[global::Android.Runtime.Register ("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()Ljava/lang/String;";
				try {
					// Virtual dispatch with no arguments; TransferLocalRef lets GetString release
					// the returned local reference after reading the text.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTkErrorDescriptor;
#pragma warning disable 0169
		static Delegate GetGetTkErrorDescriptorHandler ()
		{
			if (cb_getTkErrorDescriptor == null)
				cb_getTkErrorDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTkErrorDescriptor);
			return cb_getTkErrorDescriptor;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_GetTkErrorDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obrevan.Mobile.Error.TkException __this = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Error.TkException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TkErrorDescriptor);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Obrevan.Mobile.Model.TkErrorDescriptor TkErrorDescriptor {
			[global::Android.Runtime.Register ("getTkErrorDescriptor", "()Lcom/obrevan/mobile/model/TkErrorDescriptor;", "GetGetTkErrorDescriptorHandler")]
			get {
				const string __id = "getTkErrorDescriptor.()Lcom/obrevan/mobile/model/TkErrorDescriptor;";
				try {
					// Same virtual call pattern, but the result is wrapped as a TkErrorDescriptor
					// object and the local reference is handed over to that wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Model.TkErrorDescriptor> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.error']/class[@name='TkException']/constructor[@name='TkException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TkException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it first, so a second instance must not be created.
			if (Handle != IntPtr.Zero)
				return;


			// Creating in two steps, with GetType passed in, lets a managed subclass be bound
			// through SetHandle before FinishCreateInstance runs the Java constructor for that
			// type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.error']/class[@name='TkException']/constructor[@name='TkException' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.model.TkErrorDescriptor']]"
		[Register (".ctor", "(Lcom/obrevan/mobile/model/TkErrorDescriptor;)V", "")]
		public unsafe TkException (global::Com.Obrevan.Mobile.Model.TkErrorDescriptor tkErrorDescriptor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null descriptor is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((tkErrorDescriptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tkErrorDescriptor).Handle);
			var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/obrevan/mobile/model/TkErrorDescriptor;)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/obrevan/mobile/model/TkErrorDescriptor;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.error']/class[@name='TkException']/constructor[@name='TkException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TkException (string errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The temporary Java string is deleted in the finally block, so it is released even if
			// creating the instance throws.
			IntPtr native_errorCode = JNIEnv.NewString (errorCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_errorCode);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorCode);
			}
		}
	}
}
