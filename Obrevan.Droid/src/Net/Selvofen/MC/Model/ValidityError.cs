/*
 * Exposes the constants of a Java enum to managed code, one static property per constant, together
 * with the enum's valueOf and values lookups. Each property reads the named Java static field on
 * every access and wraps the returned reference, so managed code caches no value. Instances come
 * only from Java references, because the constructor is internal and takes a handle. Name and
 * ordinal come from the Java.Lang.Enum base, so they follow the Java declaration and not the order
 * of the properties here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model {
	[global::Android.Runtime.Register ("net/selvofen/mc/model/ValidityError", DoNotGenerateAcw=true)]
	public sealed class ValidityError : global::Java.Lang.Enum {
		/// <summary>
		/// The Register attribute records the Java field name, which lets the runtime map this
		/// property back to its Java constant.
		/// </summary>
		[global::Android.Runtime.Register ("CardProtocolError")]
		public static global::Net.Selvofen.MC.Model.ValidityError CardProtocolError {
			// The lookup string pairs the constant's name with its JNI type signature, and a
			// mismatch shows up only when the field is read. TransferLocalRef hands the field
			// read's local reference to the wrapper, which releases it.
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("CardProtocolError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ConcurrencyError")]
		public static global::Net.Selvofen.MC.Model.ValidityError ConcurrencyError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("ConcurrencyError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// These properties are listed alphabetically, which says nothing about ordinals. Values
		/// reports the constants in Java declaration order.
		/// </summary>
		[global::Android.Runtime.Register ("DifferentDevice")]
		public static global::Net.Selvofen.MC.Model.ValidityError DifferentDevice {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("DifferentDevice.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Forbidden")]
		public static global::Net.Selvofen.MC.Model.ValidityError Forbidden {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("Forbidden.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Generic")]
		public static global::Net.Selvofen.MC.Model.ValidityError Generic {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("Generic.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("IllegalCardState")]
		public static global::Net.Selvofen.MC.Model.ValidityError IllegalCardState {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("IllegalCardState.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("IllegalLockState")]
		public static global::Net.Selvofen.MC.Model.ValidityError IllegalLockState {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("IllegalLockState.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("LockBound")]
		public static global::Net.Selvofen.MC.Model.ValidityError LockBound {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("LockBound.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("LockCommunicationError")]
		public static global::Net.Selvofen.MC.Model.ValidityError LockCommunicationError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("LockCommunicationError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("LockFwTooOld")]
		public static global::Net.Selvofen.MC.Model.ValidityError LockFwTooOld {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("LockFwTooOld.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("LockProtocolError")]
		public static global::Net.Selvofen.MC.Model.ValidityError LockProtocolError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("LockProtocolError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NetworkRelatedError")]
		public static global::Net.Selvofen.MC.Model.ValidityError NetworkRelatedError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("NetworkRelatedError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NfcTransportError")]
		public static global::Net.Selvofen.MC.Model.ValidityError NfcTransportError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("NfcTransportError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("Ok")]
		public static global::Net.Selvofen.MC.Model.ValidityError Ok {
			// Like every constant here, reading this one costs a JNI field lookup on each access.
			// Code that reads it in a loop can keep the result in a local.
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("Ok.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("RecoverableCardProtocolError")]
		public static global::Net.Selvofen.MC.Model.ValidityError RecoverableCardProtocolError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("RecoverableCardProtocolError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ServerSideError")]
		public static global::Net.Selvofen.MC.Model.ValidityError ServerSideError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("ServerSideError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SessionBroken")]
		public static global::Net.Selvofen.MC.Model.ValidityError SessionBroken {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("SessionBroken.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("TransportProtocolError")]
		public static global::Net.Selvofen.MC.Model.ValidityError TransportProtocolError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("TransportProtocolError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UnexpectedLockResponseError")]
		public static global::Net.Selvofen.MC.Model.ValidityError UnexpectedLockResponseError {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("UnexpectedLockResponseError.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UnknownCard")]
		public static global::Net.Selvofen.MC.Model.ValidityError UnknownCard {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("UnknownCard.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("WrongLockMode")]
		public static global::Net.Selvofen.MC.Model.ValidityError WrongLockMode {
			get { return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticFields.GetObjectValue ("WrongLockMode.Lnet/selvofen/mc/model/ValidityError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the Java class handle held by _members. Other wrappers in this assembly use it
		/// to refer to the enum class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and the managed type this wrapper
		/// binds, for the binding runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code outside this assembly cannot create values. The runtime uses
		/// it only to wrap an existing Java enum reference.
		/// </summary>
		internal ValidityError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java's valueOf matches the exact, case-sensitive constant name, so "ok" fails where "Ok"
		/// succeeds. An unknown name raises Java's IllegalArgumentException across the JNI
		/// boundary.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lnet/selvofen/mc/model/ValidityError;", "")]
		public static unsafe global::Net.Selvofen.MC.Model.ValidityError ValueOf (string name)
		{
			// The managed name becomes a Java string local reference, which must be freed after
			// the call.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/selvofen/mc/model/ValidityError;", __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so a failed lookup does not leak the string
				// reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Java's values returns a new array on every call, and GetArray copies it into a managed
		/// array of wrappers. Editing the returned array therefore changes no shared state.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lnet/selvofen/mc/model/ValidityError;", "")]
		public static unsafe global::Net.Selvofen.MC.Model.ValidityError[] Values ()
		{
			const string __id = "values.()[Lnet/selvofen/mc/model/ValidityError;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef releases the Java array reference once its elements have been
			// wrapped.
			return (global::Net.Selvofen.MC.Model.ValidityError[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Selvofen.MC.Model.ValidityError));
		}

		/// <summary>
		/// Declared last, but as a static initializer it runs before any member above can read it.
		/// It binds every lookup in this type to the Java enum class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/ValidityError", typeof (ValidityError));
	}
}
