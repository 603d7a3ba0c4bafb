/*
 * Exposes the Java class FirmwarePackage$FirmwareInfo to C# as read-write properties describing a
 * firmware build: its type, build and version identifiers, the version it is compatible from, its
 * manufacturer, and its release date, level and notes. Each getter and setter forwards to the
 * matching Java get or set method through the shared _members table, so the values live on the
 * Java object and the C# object holds only its handle. Strings are copied across as new Java or
 * managed strings and ints pass directly. Integer and Date values stay Java objects wrapped in
 * managed peers, and a null one is passed as a null reference. Every property also has static n_
 * entry points and lazily built delegates, so Java calls reach managed overrides.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Obrevan.Mobile.Model;
using Java.Interop;
using Java.Lang;
using Java.Util;


namespace Com.Obrevan.Mobile.Model {
	public partial class FirmwarePackage {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']"
		[global::Android.Runtime.Register ("com/obrevan/mobile/model/FirmwarePackage$FirmwareInfo", DoNotGenerateAcw=true)]
		public class FirmwareInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {

			/// <summary>
			/// JNI lookup table for FirmwareInfo, separate from the enclosing package's table; all
			/// nine properties resolve their get and set methods through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/model/FirmwarePackage$FirmwareInfo", typeof (FirmwareInfo));

			/// <summary>
			/// JNI handle of the FirmwareInfo Java class, taken from the shared table.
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
			/// Tells the base object which Java class and managed type this wrapper represents,
			/// which the invoke helpers use when deciding how to dispatch calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Attaches a wrapper to an existing Java reference; used whenever a FirmwareInfo comes
			/// back from Java, for example from FirmwarePackage.Info.
			/// </summary>
			protected FirmwareInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/constructor[@name='FirmwarePackage.FirmwareInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FirmwareInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The JNI constructor takes no arguments, so unlike FirmwareContent no enclosing
				// FirmwarePackage is passed in.
				const string __id = "()V";

				// A handle that is already set means the Java object exists and only the managed
				// peer is being created, so no second Java object is made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// With no constructor arguments, null is passed as the argument buffer to both
				// creation steps.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate for Java's getBuildString callback, filled on the first call to the
			/// handler below.
			/// </summary>
			static Delegate cb_getBuildString;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on the BuildString getter names this method; it returns the
			/// delegate that routes Java calls to n_GetBuildString.
			/// </summary>
			static Delegate GetGetBuildStringHandler ()
			{
				if (cb_getBuildString == null)
					cb_getBuildString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBuildString);
				return cb_getBuildString;
			}

			/// <summary>
			/// Finds the managed peer without taking over Java's reference and returns its
			/// BuildString as a new Java string.
			/// </summary>
			static IntPtr n_GetBuildString (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuildString);
			}
#pragma warning restore 0169

			static Delegate cb_setBuildString_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetBuildString_Ljava_lang_String_Handler ()
			{
				if (cb_setBuildString_Ljava_lang_String_ == null)
					cb_setBuildString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBuildString_Ljava_lang_String_);
				return cb_setBuildString_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the incoming Java string into a managed string and assigns it through the
			/// possibly overridden BuildString setter.
			/// </summary>
			static void n_SetBuildString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buildString)
			{
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuildString = JNIEnv.GetString (native_buildString, JniHandleOwnership.DoNotTransfer);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getBuildString' and count(parameter)=0]"
			public virtual unsafe string BuildString {
				[Register ("getBuildString", "()Ljava/lang/String;", "GetGetBuildStringHandler")]
				get {
					const string __id = "getBuildString.()Ljava/lang/String;";
					// The local reference returned by getBuildString is released by GetString once
					// its text has been copied.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setBuildString", "(Ljava/lang/String;)V", "GetSetBuildString_Ljava_lang_String_Handler")]
				set {
					const string __id = "setBuildString.(Ljava/lang/String;)V";
					// The temporary Java string is deleted in finally, whether or not
					// setBuildString throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the getCompatibleFromVersion callback; the int version number
			/// needs no marshalling.
			/// </summary>
			static Delegate cb_getCompatibleFromVersion;
#pragma warning disable 0169
			static Delegate GetGetCompatibleFromVersionHandler ()
			{
				if (cb_getCompatibleFromVersion == null)
					cb_getCompatibleFromVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCompatibleFromVersion);
				return cb_getCompatibleFromVersion;
			}

			static int n_GetCompatibleFromVersion (IntPtr jnienv, IntPtr native__this)
			{
				// Returns the managed property's int unchanged to Java.
				return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CompatibleFromVersion;
			}
#pragma warning restore 0169

			static Delegate cb_setCompatibleFromVersion_I;
#pragma warning disable 0169
			static Delegate GetSetCompatibleFromVersion_IHandler ()
			{
				if (cb_setCompatibleFromVersion_I == null)
					cb_setCompatibleFromVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCompatibleFromVersion_I);
				return cb_setCompatibleFromVersion_I;
			}

			static void n_SetCompatibleFromVersion_I (IntPtr jnienv, IntPtr native__this, int compatibleFromVersion)
			{
				// Passes Java's int straight into the managed CompatibleFromVersion setter.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CompatibleFromVersion = compatibleFromVersion;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getCompatibleFromVersion' and count(parameter)=0]"
			public virtual unsafe int CompatibleFromVersion {
				[Register ("getCompatibleFromVersion", "()I", "GetGetCompatibleFromVersionHandler")]
				get {
					const string __id = "getCompatibleFromVersion.()I";
					// Calls Java's int getter; the value is returned as-is, with no references to
					// release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				[Register ("setCompatibleFromVersion", "(I)V", "GetSetCompatibleFromVersion_IHandler")]
				set {
					const string __id = "setCompatibleFromVersion.(I)V";
					// The version int is the only JNI argument, held in a stack buffer that needs
					// no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Delegate cache for the getFwType callback; the firmware type is carried as a string.
			/// </summary>
			static Delegate cb_getFwType;
#pragma warning disable 0169
			static Delegate GetGetFwTypeHandler ()
			{
				if (cb_getFwType == null)
					cb_getFwType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFwType);
				return cb_getFwType;
			}

			static IntPtr n_GetFwType (IntPtr jnienv, IntPtr native__this)
			{
				// Converts the managed FwType into a new Java string for the Java caller.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FwType);
			}
#pragma warning restore 0169

			static Delegate cb_setFwType_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetFwType_Ljava_lang_String_Handler ()
			{
				if (cb_setFwType_Ljava_lang_String_ == null)
					cb_setFwType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFwType_Ljava_lang_String_);
				return cb_setFwType_Ljava_lang_String_;
			}

			static void n_SetFwType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fwType)
			{
				// Reads Java's firmware type string into managed form and assigns it to the peer's
				// FwType.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FwType = JNIEnv.GetString (native_fwType, JniHandleOwnership.DoNotTransfer);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getFwType' and count(parameter)=0]"
			public virtual unsafe string FwType {
				[Register ("getFwType", "()Ljava/lang/String;", "GetGetFwTypeHandler")]
				get {
					const string __id = "getFwType.()Ljava/lang/String;";
					// TransferLocalRef releases the returned Java string's local reference after
					// the read.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setFwType", "(Ljava/lang/String;)V", "GetSetFwType_Ljava_lang_String_Handler")]
				set {
					const string __id = "setFwType.(Ljava/lang/String;)V";
					// The Java copy of the type string exists only for the call and is deleted in
					// finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the getManufacturerId callback; the value is a boxed
			/// java.lang.Integer and not a primitive int.
			/// </summary>
			static Delegate cb_getManufacturerId;
#pragma warning disable 0169
			static Delegate GetGetManufacturerIdHandler ()
			{
				if (cb_getManufacturerId == null)
					cb_getManufacturerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetManufacturerId);
				return cb_getManufacturerId;
			}

			static IntPtr n_GetManufacturerId (IntPtr jnienv, IntPtr native__this)
			{
				// ToLocalJniHandle gives Java a new local reference to the Integer wrapped by the
				// managed value, rather than converting it to an int.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ManufacturerId);
			}
#pragma warning restore 0169

			static Delegate cb_setManufacturerId_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetSetManufacturerId_Ljava_lang_Integer_Handler ()
			{
				if (cb_setManufacturerId_Ljava_lang_Integer_ == null)
					cb_setManufacturerId_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetManufacturerId_Ljava_lang_Integer_);
				return cb_setManufacturerId_Ljava_lang_Integer_;
			}

			static void n_SetManufacturerId_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manufacturerId)
			{
				// Java's Integer argument is wrapped as a managed Java.Lang.Integer peer without
				// taking ownership of the caller's reference.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ManufacturerId = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_manufacturerId, JniHandleOwnership.DoNotTransfer);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getManufacturerId' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Integer ManufacturerId {
				[Register ("getManufacturerId", "()Ljava/lang/Integer;", "GetGetManufacturerIdHandler")]
				get {
					const string __id = "getManufacturerId.()Ljava/lang/Integer;";
					// The returned Integer reference is wrapped in a managed peer, which takes
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setManufacturerId", "(Ljava/lang/Integer;)V", "GetSetManufacturerId_Ljava_lang_Integer_Handler")]
				set {
					const string __id = "setManufacturerId.(Ljava/lang/Integer;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null manufacturer id is sent as a null Java reference; otherwise the
					// existing Java Integer's handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Keeps the Integer wrapper, and so its handle, alive until setManufacturerId
					// has returned.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Delegate cache for the getReleaseDate callback, which carries a java.util.Date
			/// object.
			/// </summary>
			static Delegate cb_getReleaseDate;
#pragma warning disable 0169
			static Delegate GetGetReleaseDateHandler ()
			{
				if (cb_getReleaseDate == null)
					cb_getReleaseDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReleaseDate);
				return cb_getReleaseDate;
			}

			static IntPtr n_GetReleaseDate (IntPtr jnienv, IntPtr native__this)
			{
				// Hands Java a new local reference to the Date wrapped by the managed ReleaseDate.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReleaseDate);
			}
#pragma warning restore 0169

			static Delegate cb_setReleaseDate_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetSetReleaseDate_Ljava_util_Date_Handler ()
			{
				if (cb_setReleaseDate_Ljava_util_Date_ == null)
					cb_setReleaseDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReleaseDate_Ljava_util_Date_);
				return cb_setReleaseDate_Ljava_util_Date_;
			}

			static void n_SetReleaseDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_releaseDate)
			{
				// Wraps Java's Date argument in a managed Java.Util.Date peer and assigns it
				// through the managed setter.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReleaseDate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_releaseDate, JniHandleOwnership.DoNotTransfer);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getReleaseDate' and count(parameter)=0]"
			public virtual unsafe global::Java.Util.Date ReleaseDate {
				[Register ("getReleaseDate", "()Ljava/util/Date;", "GetGetReleaseDateHandler")]
				get {
					const string __id = "getReleaseDate.()Ljava/util/Date;";
					// The returned Date stays a Java object; the managed result only wraps its
					// reference, which it now owns.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setReleaseDate", "(Ljava/util/Date;)V", "GetSetReleaseDate_Ljava_util_Date_Handler")]
				set {
					const string __id = "setReleaseDate.(Ljava/util/Date;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null date is passed as a null Java reference; otherwise the Date wrapper's
					// handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Prevents the Date wrapper from being collected while Java still uses its
					// handle.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Delegate cache for the getReleaseLevel callback, which, like ManufacturerId, carries
			/// a boxed Integer.
			/// </summary>
			static Delegate cb_getReleaseLevel;
#pragma warning disable 0169
			static Delegate GetGetReleaseLevelHandler ()
			{
				if (cb_getReleaseLevel == null)
					cb_getReleaseLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReleaseLevel);
				return cb_getReleaseLevel;
			}

			static IntPtr n_GetReleaseLevel (IntPtr jnienv, IntPtr native__this)
			{
				// Returns a new local reference to the Integer held in the managed ReleaseLevel.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReleaseLevel);
			}
#pragma warning restore 0169

			static Delegate cb_setReleaseLevel_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetSetReleaseLevel_Ljava_lang_Integer_Handler ()
			{
				if (cb_setReleaseLevel_Ljava_lang_Integer_ == null)
					cb_setReleaseLevel_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReleaseLevel_Ljava_lang_Integer_);
				return cb_setReleaseLevel_Ljava_lang_Integer_;
			}

			static void n_SetReleaseLevel_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_releaseLevel)
			{
				// Wraps Java's Integer argument without taking ownership and stores it in the
				// managed ReleaseLevel.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReleaseLevel = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_releaseLevel, JniHandleOwnership.DoNotTransfer);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getReleaseLevel' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Integer ReleaseLevel {
				[Register ("getReleaseLevel", "()Ljava/lang/Integer;", "GetGetReleaseLevelHandler")]
				get {
					const string __id = "getReleaseLevel.()Ljava/lang/Integer;";
					// Wraps the Integer returned by getReleaseLevel, transferring ownership of the
					// local reference to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setReleaseLevel", "(Ljava/lang/Integer;)V", "GetSetReleaseLevel_Ljava_lang_Integer_Handler")]
				set {
					const string __id = "setReleaseLevel.(Ljava/lang/Integer;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a null Java reference, so the release level can be set to no
					// value.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Keeps the Integer wrapper alive until the JNI call completes.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Delegate cache for the getReleaseNotes callback; the notes are carried as a Java
			/// string.
			/// </summary>
			static Delegate cb_getReleaseNotes;
#pragma warning disable 0169
			static Delegate GetGetReleaseNotesHandler ()
			{
				if (cb_getReleaseNotes == null)
					cb_getReleaseNotes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReleaseNotes);
				return cb_getReleaseNotes;
			}

			static IntPtr n_GetReleaseNotes (IntPtr jnienv, IntPtr native__this)
			{
				// Returns the managed ReleaseNotes to Java as a new Java string.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReleaseNotes);
			}
#pragma warning restore 0169

			static Delegate cb_setReleaseNotes_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetReleaseNotes_Ljava_lang_String_Handler ()
			{
				if (cb_setReleaseNotes_Ljava_lang_String_ == null)
					cb_setReleaseNotes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReleaseNotes_Ljava_lang_String_);
				return cb_setReleaseNotes_Ljava_lang_String_;
			}

			static void n_SetReleaseNotes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_releaseNotes)
			{
				// Reads the Java notes string into a managed string before it is assigned to the
				// peer.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReleaseNotes = JNIEnv.GetString (native_releaseNotes, JniHandleOwnership.DoNotTransfer);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getReleaseNotes' and count(parameter)=0]"
			public virtual unsafe string ReleaseNotes {
				[Register ("getReleaseNotes", "()Ljava/lang/String;", "GetGetReleaseNotesHandler")]
				get {
					const string __id = "getReleaseNotes.()Ljava/lang/String;";
					// GetString copies the notes and frees the returned local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setReleaseNotes", "(Ljava/lang/String;)V", "GetSetReleaseNotes_Ljava_lang_String_Handler")]
				set {
					const string __id = "setReleaseNotes.(Ljava/lang/String;)V";
					// The notes string is copied into a temporary Java string that is always
					// deleted in finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the getVersionCode callback; the version code is a primitive int,
			/// unlike the boxed ReleaseLevel.
			/// </summary>
			static Delegate cb_getVersionCode;
#pragma warning disable 0169
			static Delegate GetGetVersionCodeHandler ()
			{
				if (cb_getVersionCode == null)
					cb_getVersionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersionCode);
				return cb_getVersionCode;
			}

			static int n_GetVersionCode (IntPtr jnienv, IntPtr native__this)
			{
				// The managed VersionCode goes back to Java as a plain int.
				return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VersionCode;
			}
#pragma warning restore 0169

			static Delegate cb_setVersionCode_I;
#pragma warning disable 0169
			static Delegate GetSetVersionCode_IHandler ()
			{
				if (cb_setVersionCode_I == null)
					cb_setVersionCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVersionCode_I);
				return cb_setVersionCode_I;
			}

			static void n_SetVersionCode_I (IntPtr jnienv, IntPtr native__this, int versionCode)
			{
				// Java's int is assigned to the managed VersionCode without conversion.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VersionCode = versionCode;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getVersionCode' and count(parameter)=0]"
			public virtual unsafe int VersionCode {
				[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
				get {
					const string __id = "getVersionCode.()I";
					// Reads the version code from Java; an int result holds no reference to
					// release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
				[Register ("setVersionCode", "(I)V", "GetSetVersionCode_IHandler")]
				set {
					const string __id = "setVersionCode.(I)V";
					// The int is copied into a one-slot stack buffer as the call's only argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Delegate cache for the getVersionName callback, the text counterpart of VersionCode.
			/// </summary>
			static Delegate cb_getVersionName;
#pragma warning disable 0169
			static Delegate GetGetVersionNameHandler ()
			{
				if (cb_getVersionName == null)
					cb_getVersionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersionName);
				return cb_getVersionName;
			}

			static IntPtr n_GetVersionName (IntPtr jnienv, IntPtr native__this)
			{
				// Returns the managed VersionName to Java as a new Java string reference.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VersionName);
			}
#pragma warning restore 0169

			static Delegate cb_setVersionName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetVersionName_Ljava_lang_String_Handler ()
			{
				if (cb_setVersionName_Ljava_lang_String_ == null)
					cb_setVersionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersionName_Ljava_lang_String_);
				return cb_setVersionName_Ljava_lang_String_;
			}

			static void n_SetVersionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_versionName)
			{
				// Copies Java's version name into a managed string and passes it to the managed
				// setter.
				global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Model.FirmwarePackage.FirmwareInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VersionName = JNIEnv.GetString (native_versionName, JniHandleOwnership.DoNotTransfer);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.model']/class[@name='FirmwarePackage.FirmwareInfo']/method[@name='getVersionName' and count(parameter)=0]"
			public virtual unsafe string VersionName {
				[Register ("getVersionName", "()Ljava/lang/String;", "GetGetVersionNameHandler")]
				get {
					const string __id = "getVersionName.()Ljava/lang/String;";
					// The returned string's local reference is released once its text has been
					// copied.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setVersionName", "(Ljava/lang/String;)V", "GetSetVersionName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setVersionName.(Ljava/lang/String;)V";
					// The temporary Java string holding the new version name is owned by this
					// setter.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Deleting the reference in finally frees it even if setVersionName
						// throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}
	}
}
