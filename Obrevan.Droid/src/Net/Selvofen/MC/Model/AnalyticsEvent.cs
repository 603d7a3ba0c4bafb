/*
 * Wraps a Java object of class net/selvofen/mc/model/AnalyticsEvent so managed code can read and
 * set its action, category, label, numeric value and indexed custom dimensions. Each managed
 * property or setter forwards to the Java method of the same name through the shared _members
 * table, converting Java strings, Long and Map results into managed values. In the other
 * direction, each static n_ method is the entry point Java uses when a managed subclass overrides
 * one of these virtual members: it finds the managed peer for the Java reference, calls the
 * override, and hands the result back as a JNI local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Net.Selvofen.MC.Model
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type, so the Java class
	/// named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/model/AnalyticsEvent", DoNotGenerateAcw=true)]
	public class AnalyticsEvent : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the bound Java class, read from _members; the new modifier hides the
		/// class_ref of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which JNI class and managed
		/// type this binding layer covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer decides whether this
		/// wrapper takes over ownership of that reference.
		/// </summary>
		protected AnalyticsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the JNI class and method lookups used by every call in this class; being static
		/// readonly, it is built once and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/AnalyticsEvent", typeof (AnalyticsEvent));

		/// <summary>
		/// Creates a new Java object through its no-argument constructor; the base call starts with
		/// no handle attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnalyticsEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when the body runs, this wrapper is already bound
			// and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than a fixed type, so the runtime type of this instance,
			// which may be a subclass, takes part in creating the Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes over the local reference and must run before FinishCreateInstance,
			// which calls the Java constructor on that handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getAction;
#pragma warning disable 0169
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Runs when Java calls getAction on an object whose managed peer overrides Action:
		/// GetObject finds that peer without taking ownership of the Java reference, and NewString
		/// turns the managed result into a new Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Action);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getAction; nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe string Action {
			[Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
			get {
				const string __id = "getAction.()Ljava/lang/String;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text; the ! operator only silences the nullability warning.
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getCategory;
#pragma warning disable 0169
		static Delegate GetGetCategoryHandler ()
		{
			if (cb_getCategory == null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategory);
			return cb_getCategory;
		}

		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Category);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through Java getCategory with the same round trip as Action.
		/// </summary>
		public virtual unsafe string Category {
			[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
			get {
				const string __id = "getCategory.()Ljava/lang/String;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getCustomDimension callback, created lazily like the others.
		/// </summary>
		static Delegate cb_getCustomDimension;
#pragma warning disable 0169
		static Delegate GetGetCustomDimensionHandler ()
		{
			if (cb_getCustomDimension == null)
				cb_getCustomDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomDimension);
			return cb_getCustomDimension;
		}

		static IntPtr n_GetCustomDimension (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle converts the dictionary returned by an override into a Java Map
			// local reference; keys stay Java Integer objects.
			return JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CustomDimension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the java.util.Map returned by getCustomDimension in a JavaDictionary that owns the
		/// returned local reference; keys are Java.Lang.Integer, not int, so lookups need Integer
		/// keys.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> CustomDimension {
			[Register ("getCustomDimension", "()Ljava/util/Map;", "GetGetCustomDimensionHandler")]
			get {
				const string __id = "getCustomDimension.()Ljava/util/Map;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				return JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_value, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getLabel;
#pragma warning disable 0169
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Label);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through Java getLabel with the same round trip as Action.
		/// </summary>
		public virtual unsafe string Label {
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler")]
			get {
				const string __id = "getLabel.()Ljava/lang/String;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				return JNIEnv.GetString (native_value, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			// Value is a boxed Java Long, so it goes back to Java as an object reference rather
			// than a primitive.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because getValue returns a boxed java.lang.Long; GetObject yields null when
		/// Java returns no object, so callers check before reading the number.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long? Value {
			[Register ("getValue", "()Ljava/lang/Long;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Long;";
				IntPtr native_value = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle;
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_value, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setAction_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAction_Ljava_lang_String_Handler ()
		{
			if (cb_setAction_Ljava_lang_String_ == null)
				cb_setAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAction_Ljava_lang_String_);
			return cb_setAction_Ljava_lang_String_;
		}

		/// <summary>
		/// native_action belongs to the Java caller, so GetString copies it with DoNotTransfer and
		/// leaves that reference alone; the override's result goes back as a new local reference.
		/// </summary>
		static IntPtr n_SetAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action)
		{
			global::Net.Selvofen.MC.Model.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? action = JNIEnv.GetString (native_action, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAction (action!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a Java copy of action to setAction. The local reference is created before the
		/// try, so the finally block deletes it whether the call returns or throws.
		/// </summary>
		[Register ("setAction", "(Ljava/lang/String;)Lnet/selvofen/mc/model/AnalyticsEvent;", "GetSetAction_Ljava_lang_String_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Model.AnalyticsEvent SetAction (string action)
		{
			IntPtr native_action = JNIEnv.NewString (action);
			try {
				// Argument array lives on the stack for this call only, with one slot per Java
				// parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_action);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAction.(Ljava/lang/String;)Lnet/selvofen/mc/model/AnalyticsEvent;", this, __args);
				// Wraps the returned reference as an AnalyticsEvent and takes ownership of that
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		static Delegate cb_setCategory_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCategory_Ljava_lang_String_Handler ()
		{
			if (cb_setCategory_Ljava_lang_String_ == null)
				cb_setCategory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCategory_Ljava_lang_String_);
			return cb_setCategory_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback pattern as setAction, here for setCategory.
		/// </summary>
		static IntPtr n_SetCategory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_category)
		{
			global::Net.Selvofen.MC.Model.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? category = JNIEnv.GetString (native_category, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCategory (category!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same local-reference handling as SetAction, calling Java setCategory.
		/// </summary>
		[Register ("setCategory", "(Ljava/lang/String;)Lnet/selvofen/mc/model/AnalyticsEvent;", "GetSetCategory_Ljava_lang_String_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Model.AnalyticsEvent SetCategory (string category)
		{
			IntPtr native_category = JNIEnv.NewString (category);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_category);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCategory.(Ljava/lang/String;)Lnet/selvofen/mc/model/AnalyticsEvent;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_category);
			}
		}

		/// <summary>
		/// Delegate type has an int in third position because the Java index is a primitive that
		/// needs no conversion.
		/// </summary>
		static Delegate cb_setCustomDimension_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomDimension_ILjava_lang_String_Handler ()
		{
			if (cb_setCustomDimension_ILjava_lang_String_ == null)
				cb_setCustomDimension_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetCustomDimension_ILjava_lang_String_);
			return cb_setCustomDimension_ILjava_lang_String_;
		}

		/// <summary>
		/// index arrives as a plain int; only the string value is copied out of its Java reference.
		/// </summary>
		static IntPtr n_SetCustomDimension_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_value)
		{
			global::Net.Selvofen.MC.Model.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCustomDimension (index, value!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Slots must follow the (ILjava/lang/String;) signature: SetCustomDimension(3, "x") puts 3
		/// in __args[0] and a local reference to "x" in __args[1].
		/// </summary>
		[Register ("setCustomDimension", "(ILjava/lang/String;)Lnet/selvofen/mc/model/AnalyticsEvent;", "GetSetCustomDimension_ILjava_lang_String_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Model.AnalyticsEvent SetCustomDimension (int index, string value)
		{
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCustomDimension.(ILjava/lang/String;)Lnet/selvofen/mc/model/AnalyticsEvent;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the string needed a local reference, so it is the only one deleted here.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate cb_setLabel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setLabel_Ljava_lang_String_ == null)
				cb_setLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLabel_Ljava_lang_String_);
			return cb_setLabel_Ljava_lang_String_;
		}

		static IntPtr n_SetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
		{
			global::Net.Selvofen.MC.Model.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLabel (label!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same local-reference handling as SetAction, calling Java setLabel.
		/// </summary>
		[Register ("setLabel", "(Ljava/lang/String;)Lnet/selvofen/mc/model/AnalyticsEvent;", "GetSetLabel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Net.Selvofen.MC.Model.AnalyticsEvent SetLabel (string label)
		{
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_label);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLabel.(Ljava/lang/String;)Lnet/selvofen/mc/model/AnalyticsEvent;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		static Delegate cb_setValue_J;
#pragma warning disable 0169
		static Delegate GetSetValue_JHandler ()
		{
			if (cb_setValue_J == null)
				cb_setValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetValue_J);
			return cb_setValue_J;
		}

		/// <summary>
		/// The value arrives as a primitive JNI long, so only the peer lookup is needed before
		/// calling the override.
		/// </summary>
		static IntPtr n_SetValue_J (IntPtr jnienv, IntPtr native__this, long value)
		{
			global::Net.Selvofen.MC.Model.AnalyticsEvent __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetValue (value));
		}
#pragma warning restore 0169

		/// <summary>
		/// The long goes straight into the argument slot as JNI type J, so no local reference is
		/// created and no try/finally is needed.
		/// </summary>
		[Register ("setValue", "(J)Lnet/selvofen/mc/model/AnalyticsEvent;", "GetSetValue_JHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Model.AnalyticsEvent SetValue (long value)
		{
			const string __id = "setValue.(J)Lnet/selvofen/mc/model/AnalyticsEvent;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.AnalyticsEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
