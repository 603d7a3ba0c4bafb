/*
 * Wraps one Java lock object so managed code can read and write its fields, while the Java object
 * keeps the actual values. Each property accessor calls the matching Java getter or setter through
 * JNI using the shared static _members table and converts values at the boundary: strings are
 * copied, and Date, Long and LockType values come back as peer wrappers. The static n_ methods and
 * their cached delegates run the other way: when Java calls a getter or setter on an instance
 * whose class is a managed subclass, the runtime finds the handler named in the accessor's
 * Register attribute, and the callback forwards into the virtual property so overrides run.
 * Instances come either from the public constructor, which creates a new Java object, or from the
 * protected handle constructor, which wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Model {
	
	
	/// <java-name>
	/// net/selvofen/mc/model/Lock
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/model/Lock", DoNotGenerateAcw=true)]
	public class Lock : global::Java.Lang.Object, global::Java.IO.ISerializable {
		
		/// <summary>
		/// Hides the base member and returns the JNI class reference held by _members. That
		/// reference belongs to the peer-type entry, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Register attribute on each accessor names the Java method, its JNI signature and the
		/// static handler method the runtime looks up by name, so renaming a handler such as
		/// GetGetBindDateHandler breaks Java-to-managed dispatch. The value is a Java.Util.Date,
		/// not a DateTime; any conversion is up to the caller.
		/// </summary>
		public virtual unsafe global::Java.Util.Date BindDate {
			[global::Android.Runtime.Register ("getBindDate", "()Ljava/util/Date;", "GetGetBindDateHandler")]
			get {
				// The key is the Java method name joined to its signature with a dot, and the
				// members table resolves and caches the method ID from it. The call is virtual, so
				// a Java subclass override of getBindDate is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBindDate.()Ljava/util/Date;", this, null);
				// TransferLocalRef hands ownership of the returned local reference to GetObject,
				// which returns the existing managed peer or a new wrapper and releases the local
				// reference. A null Java result gives a zero handle and so a null Date.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBindDate", "(Ljava/util/Date;)V", "GetSetBindDate_Ljava_util_Date_Handler")]
			set {
				// A one-slot argument array on the stack is enough for the single setter parameter
				// and needs no heap allocation or freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as a zero handle, which Java receives as null and so
				// clears the field. The cast is needed to reach the Handle of the wrapper object.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBindDate.(Ljava/util/Date;)V", this, __args);
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Strings cross the boundary as copies, not shared objects: the getter copies the Java
		/// string into a new managed string, and the setter builds a new Java string from the
		/// managed one.
		/// </summary>
		public virtual unsafe global::System.String Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null);
				// GetString copies the characters and, under TransferLocalRef, deletes the local
				// reference returned by the call. A null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				// NewString creates a local reference to a fresh Java string. The finally block
				// below releases it even if the Java setter throws, so repeated sets do not fill
				// the thread's local-reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string round trip as Description, against getId and setId. Id and PhysicalLockId
		/// are separate Java fields, and setting one does not change the other in this code.
		/// </summary>
		public virtual unsafe global::System.String Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Unlike the Date setters, this one reads value.Handle without a cast, because the
		/// property is already typed as the LockType wrapper. LockType and LockTypeId are set
		/// through separate Java methods, and nothing here keeps them in step.
		/// </summary>
		public virtual unsafe global::Net.Selvofen.MC.Model.LockType LockType {
			[global::Android.Runtime.Register ("getLockType", "()Lnet/selvofen/mc/model/LockType;", "GetGetLockTypeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLockType.()Lnet/selvofen/mc/model/LockType;", this, null);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.LockType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLockType", "(Lnet/selvofen/mc/model/LockType;)V", "GetSetLockType_Lnet_selvofen_mc_model_LockType_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null LockType is sent as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLockType.(Lnet/selvofen/mc/model/LockType;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Holds the type as a string through getLockTypeId and setLockTypeId, apart from the
		/// LockType object above.
		/// </summary>
		public virtual unsafe global::System.String LockTypeId {
			[global::Android.Runtime.Register ("getLockTypeId", "()Ljava/lang/String;", "GetGetLockTypeIdHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLockTypeId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLockTypeId", "(Ljava/lang/String;)V", "GetSetLockTypeId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLockTypeId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field, marshalled as in Description. Each get returns a new managed string, so
		/// reference comparisons between two reads do not match.
		/// </summary>
		public virtual unsafe global::System.String OwnerAccountId {
			[global::Android.Runtime.Register ("getOwnerAccountId", "()Ljava/lang/String;", "GetGetOwnerAccountIdHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOwnerAccountId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setOwnerAccountId", "(Ljava/lang/String;)V", "GetSetOwnerAccountId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOwnerAccountId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String field, marshalled as in Description.
		/// </summary>
		public virtual unsafe global::System.String PhysicalLockId {
			[global::Android.Runtime.Register ("getPhysicalLockId", "()Ljava/lang/String;", "GetGetPhysicalLockIdHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPhysicalLockId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPhysicalLockId", "(Ljava/lang/String;)V", "GetSetPhysicalLockId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPhysicalLockId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Date field, marshalled as in BindDate. The getter returns a wrapper around the Java
		/// Date, so changing that Date object also changes what Java sees.
		/// </summary>
		public virtual unsafe global::Java.Util.Date RclDate {
			[global::Android.Runtime.Register ("getRclDate", "()Ljava/util/Date;", "GetGetRclDateHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRclDate.()Ljava/util/Date;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRclDate", "(Ljava/util/Date;)V", "GetSetRclDate_Ljava_util_Date_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRclDate.(Ljava/util/Date;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The type is the boxed Java.Lang.Long, so a missing value is null rather than zero. Read
		/// the number through the wrapper, and check for null first.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long RclSerialNo {
			[global::Android.Runtime.Register ("getRclSerialNo", "()Ljava/lang/Long;", "GetGetRclSerialNoHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRclSerialNo.()Ljava/lang/Long;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRclSerialNo", "(Ljava/lang/Long;)V", "GetSetRclSerialNo_Ljava_lang_Long_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null serial number reaches Java as null, not as 0.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRclSerialNo.(Ljava/lang/Long;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// String field, marshalled as in Description.
		/// </summary>
		public virtual unsafe global::System.String Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Date field, marshalled as in BindDate. BindDate and UnbindDate are independent here:
		/// nothing orders or checks them against each other.
		/// </summary>
		public virtual unsafe global::Java.Util.Date UnbindDate {
			[global::Android.Runtime.Register ("getUnbindDate", "()Ljava/util/Date;", "GetGetUnbindDateHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUnbindDate.()Ljava/util/Date;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUnbindDate", "(Ljava/util/Date;)V", "GetSetUnbindDate_Ljava_util_Date_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUnbindDate.(Ljava/util/Date;)V", this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Used by the runtime when Java hands back an existing object, for example from the
		/// GetObject calls in the getters and callbacks. The transfer argument says whether this
		/// wrapper takes over the reference or copies it.
		/// </summary>
		protected Lock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds it to this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Lock () :
			base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java itself created the object and the runtime is
			// building its managed peer during that construction. In that case a second Java
			// instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType() rather than for Lock, so
			// a managed subclass gets an instance of its own Java class. SetHandle takes over the
			// returned local reference.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is attached. That way, any call the
			// constructor makes back into overridden members can find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate, created on first request and reused. It is held in a static
		/// field so the delegate given to the runtime is not collected while Java may still call
		/// it.
		/// </summary>
		static Delegate cb_getBindDate;
		
		/// <summary>
		/// Called by the runtime, by the name given in the Register attribute, when it registers
		/// native methods for a managed subclass. JNINativeWrapper.CreateDelegate wraps the
		/// callback so managed exceptions are passed to the Java side instead of unwinding across
		/// JNI.
		/// </summary>
		static Delegate GetGetBindDateHandler ()
		{
			if (cb_getBindDate == null)
				cb_getBindDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBindDate);
			return cb_getBindDate;
		}
		
		/// <summary>
		/// Entered from Java. native__this is borrowed, hence DoNotTransfer. Going through the
		/// virtual property lets a subclass override supply the value. ToLocalJniHandle returns a
		/// new local reference that Java owns after the return, and a null Date becomes a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetBindDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.BindDate);
		}

		static Delegate cb_setBindDate_Ljava_util_Date_;
		
		static Delegate GetSetBindDate_Ljava_util_Date_Handler ()
		{
			if (cb_setBindDate_Ljava_util_Date_ == null)
				cb_setBindDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBindDate_Ljava_util_Date_);
			return cb_setBindDate_Ljava_util_Date_;
		}
		
		/// <summary>
		/// Both handles belong to the Java caller, so neither is taken over. For a subclass that
		/// does not override BindDate, the base setter goes on to the Java method without coming
		/// back here, because the members helper makes a non-virtual call when the runtime type
		/// differs from Lock.
		/// </summary>
		static void n_SetBindDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bindDate)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date bindDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_bindDate, JniHandleOwnership.DoNotTransfer);
			__this.BindDate = bindDate;
		}

		static Delegate cb_getDescription;
		
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}
		
		/// <summary>
		/// The result of NewString is a local reference returned to Java, which frees it when the
		/// native method returns. A null Description becomes a zero handle.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}

		static Delegate cb_setDescription_Ljava_lang_String_;
		
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}
		
		/// <summary>
		/// The string argument is copied with DoNotTransfer, so the caller's reference stays valid
		/// and is not deleted here.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}

		static Delegate cb_getId;
		
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}
		
		/// <summary>
		/// Same shape as n_GetDescription, for Id.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}

		static Delegate cb_setId_Ljava_lang_String_;
		
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the Java argument and assigns through the virtual Id property.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}

		static Delegate cb_getLockType;
		
		static Delegate GetGetLockTypeHandler ()
		{
			if (cb_getLockType == null)
				cb_getLockType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLockType);
			return cb_getLockType;
		}
		
		/// <summary>
		/// Returns the LockType peer's handle as a new local reference, or a zero handle when it is
		/// null.
		/// </summary>
		static IntPtr n_GetLockType (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.LockType);
		}

		static Delegate cb_setLockType_Lnet_selvofen_mc_model_LockType_;
		
		static Delegate GetSetLockType_Lnet_selvofen_mc_model_LockType_Handler ()
		{
			if (cb_setLockType_Lnet_selvofen_mc_model_LockType_ == null)
				cb_setLockType_Lnet_selvofen_mc_model_LockType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLockType_Lnet_selvofen_mc_model_LockType_);
			return cb_setLockType_Lnet_selvofen_mc_model_LockType_;
		}
		
		/// <summary>
		/// GetObject returns null for a zero handle, so a Java null clears the managed property
		/// too.
		/// </summary>
		static void n_SetLockType_Lnet_selvofen_mc_model_LockType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lockType)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Model.LockType lockType = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.LockType> (native_lockType, JniHandleOwnership.DoNotTransfer);
			__this.LockType = lockType;
		}

		static Delegate cb_getLockTypeId;
		
		static Delegate GetGetLockTypeIdHandler ()
		{
			if (cb_getLockTypeId == null)
				cb_getLockTypeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLockTypeId);
			return cb_getLockTypeId;
		}
		
		/// <summary>
		/// Same shape as n_GetDescription, for LockTypeId.
		/// </summary>
		static IntPtr n_GetLockTypeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LockTypeId);
		}

		static Delegate cb_setLockTypeId_Ljava_lang_String_;
		
		static Delegate GetSetLockTypeId_Ljava_lang_String_Handler ()
		{
			if (cb_setLockTypeId_Ljava_lang_String_ == null)
				cb_setLockTypeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLockTypeId_Ljava_lang_String_);
			return cb_setLockTypeId_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the Java argument into a managed string and assigns it through the virtual
		/// property.
		/// </summary>
		static void n_SetLockTypeId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lockTypeId)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string lockTypeId = JNIEnv.GetString (native_lockTypeId, JniHandleOwnership.DoNotTransfer);
			__this.LockTypeId = lockTypeId;
		}

		static Delegate cb_getOwnerAccountId;
		
		static Delegate GetGetOwnerAccountIdHandler ()
		{
			if (cb_getOwnerAccountId == null)
				cb_getOwnerAccountId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOwnerAccountId);
			return cb_getOwnerAccountId;
		}
		
		/// <summary>
		/// Same shape as n_GetDescription, for OwnerAccountId.
		/// </summary>
		static IntPtr n_GetOwnerAccountId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OwnerAccountId);
		}

		static Delegate cb_setOwnerAccountId_Ljava_lang_String_;
		
		static Delegate GetSetOwnerAccountId_Ljava_lang_String_Handler ()
		{
			if (cb_setOwnerAccountId_Ljava_lang_String_ == null)
				cb_setOwnerAccountId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOwnerAccountId_Ljava_lang_String_);
			return cb_setOwnerAccountId_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the Java argument into a managed string and assigns it through the virtual
		/// property.
		/// </summary>
		static void n_SetOwnerAccountId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerAccountId)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string ownerAccountId = JNIEnv.GetString (native_ownerAccountId, JniHandleOwnership.DoNotTransfer);
			__this.OwnerAccountId = ownerAccountId;
		}

		static Delegate cb_getPhysicalLockId;
		
		static Delegate GetGetPhysicalLockIdHandler ()
		{
			if (cb_getPhysicalLockId == null)
				cb_getPhysicalLockId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhysicalLockId);
			return cb_getPhysicalLockId;
		}
		
		/// <summary>
		/// Same shape as n_GetDescription, for PhysicalLockId.
		/// </summary>
		static IntPtr n_GetPhysicalLockId (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PhysicalLockId);
		}

		static Delegate cb_setPhysicalLockId_Ljava_lang_String_;
		
		static Delegate GetSetPhysicalLockId_Ljava_lang_String_Handler ()
		{
			if (cb_setPhysicalLockId_Ljava_lang_String_ == null)
				cb_setPhysicalLockId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhysicalLockId_Ljava_lang_String_);
			return cb_setPhysicalLockId_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the Java argument into a managed string and assigns it through the virtual
		/// property.
		/// </summary>
		static void n_SetPhysicalLockId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_physicalLockId)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string physicalLockId = JNIEnv.GetString (native_physicalLockId, JniHandleOwnership.DoNotTransfer);
			__this.PhysicalLockId = physicalLockId;
		}

		static Delegate cb_getRclDate;
		
		static Delegate GetGetRclDateHandler ()
		{
			if (cb_getRclDate == null)
				cb_getRclDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRclDate);
			return cb_getRclDate;
		}
		
		/// <summary>
		/// Same shape as n_GetBindDate, for RclDate.
		/// </summary>
		static IntPtr n_GetRclDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.RclDate);
		}

		static Delegate cb_setRclDate_Ljava_util_Date_;
		
		static Delegate GetSetRclDate_Ljava_util_Date_Handler ()
		{
			if (cb_setRclDate_Ljava_util_Date_ == null)
				cb_setRclDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRclDate_Ljava_util_Date_);
			return cb_setRclDate_Ljava_util_Date_;
		}
		
		/// <summary>
		/// Wraps the borrowed Date handle and assigns it through the virtual property.
		/// </summary>
		static void n_SetRclDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rclDate)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date rclDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_rclDate, JniHandleOwnership.DoNotTransfer);
			__this.RclDate = rclDate;
		}

		static Delegate cb_getRclSerialNo;
		
		static Delegate GetGetRclSerialNoHandler ()
		{
			if (cb_getRclSerialNo == null)
				cb_getRclSerialNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRclSerialNo);
			return cb_getRclSerialNo;
		}
		
		/// <summary>
		/// Returns the boxed Long as a new local reference, so a null serial number reaches Java as
		/// null.
		/// </summary>
		static IntPtr n_GetRclSerialNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.RclSerialNo);
		}

		static Delegate cb_setRclSerialNo_Ljava_lang_Long_;
		
		static Delegate GetSetRclSerialNo_Ljava_lang_Long_Handler ()
		{
			if (cb_setRclSerialNo_Ljava_lang_Long_ == null)
				cb_setRclSerialNo_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRclSerialNo_Ljava_lang_Long_);
			return cb_setRclSerialNo_Ljava_lang_Long_;
		}
		
		/// <summary>
		/// Wraps the borrowed Long handle without taking ownership and assigns it through the
		/// virtual property.
		/// </summary>
		static void n_SetRclSerialNo_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rclSerialNo)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long rclSerialNo = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_rclSerialNo, JniHandleOwnership.DoNotTransfer);
			__this.RclSerialNo = rclSerialNo;
		}

		static Delegate cb_getTitle;
		
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}
		
		/// <summary>
		/// Same shape as n_GetDescription, for Title.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}

		static Delegate cb_setTitle_Ljava_lang_String_;
		
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Copies the Java argument into a managed string and assigns it through the virtual
		/// property.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.Title = title;
		}

		static Delegate cb_getUnbindDate;
		
		static Delegate GetGetUnbindDateHandler ()
		{
			if (cb_getUnbindDate == null)
				cb_getUnbindDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnbindDate);
			return cb_getUnbindDate;
		}
		
		/// <summary>
		/// Same shape as n_GetBindDate, for UnbindDate.
		/// </summary>
		static IntPtr n_GetUnbindDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.UnbindDate);
		}

		static Delegate cb_setUnbindDate_Ljava_util_Date_;
		
		static Delegate GetSetUnbindDate_Ljava_util_Date_Handler ()
		{
			if (cb_setUnbindDate_Ljava_util_Date_ == null)
				cb_setUnbindDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUnbindDate_Ljava_util_Date_);
			return cb_setUnbindDate_Ljava_util_Date_;
		}
		
		/// <summary>
		/// Wraps the borrowed Date handle and assigns it through the virtual property.
		/// </summary>
		static void n_SetUnbindDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unbindDate)
		{
			global::Net.Selvofen.MC.Model.Lock __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.Lock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date unbindDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_unbindDate, JniHandleOwnership.DoNotTransfer);
			__this.UnbindDate = unbindDate;
		}

		
		/// <summary>
		/// Exposes the shared members table, which the base class and the Java.Interop helpers use
		/// for method lookups on this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class where this binding sits in the
		/// hierarchy, so calls from subclasses are sent to this Java class correctly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The single per-type table shared by every accessor, class_ref and the Threshold members.
		/// It maps the Java class name to the managed type and caches method IDs under keys such as
		/// "getTitle.()Ljava/lang/String;". Every key string must match the Java class exactly, or
		/// the lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/model/Lock", typeof (Lock));
	}
}
