/*
 * Lets C# code use a Java smart-lock kit. BuildConfig holds the kit's build constants, and
 * ErrorType wraps its Java enum of error kinds. ICallbacksInvoker lets managed code call a Java
 * object that implements the callbacks interface, and its static n_ methods carry calls from Java
 * into a managed implementation. Every wrapper reaches Java through a static JniPeerMembers table
 * keyed by a Java class name, so a wrong class string fails when the code runs, not when it is
 * built. Each invoker holds a global reference to its Java class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace System.Runtime.Versioning
{
	// Metadata.xml XPath attribute reference: path="/api/package[@name='']/class[@name='SupportedOSPlatformAttribute']"
	[global::System.Diagnostics.ConditionalAttribute("NEVER")]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets)751, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : global::System.Attribute {
		/// <summary>
		/// The platform name is taken and thrown away. ConditionalAttribute("NEVER") keeps every
		/// use of this attribute out of the built assembly unless a NEVER symbol is defined, so
		/// these annotations cost nothing.
		/// </summary>
		public SupportedOSPlatformAttribute (string? platformName) {}
	}
}
namespace Com.Daltetia.Linkaapikittest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/daltetia/linkaapikittest/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Constants are copied into every assembly that reads them when that assembly is built, so
		/// a changed value only reaches callers after they are rebuilt. Each Register attribute
		/// ties a constant to the Java static field of the same name.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.daltetia.linkaapikittest";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <summary>
		/// Debug is a constant false, so branches on it are settled when the calling code is built,
		/// not when it runs.
		/// </summary>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		/// <summary>
		/// VersionCode 7 and VersionName 3.1.6 are independent constants, and nothing here keeps
		/// them in step.
		/// </summary>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 7;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "3.1.6";

		/// <summary>
		/// This is the binding table for the named Java class. Every field, method and constructor
		/// lookup for BuildConfig goes through it, so the class path string must match the Java
		/// class exactly or lookups fail when the code runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/daltetia/linkaapikittest/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// This is the raw JNI handle of the Java class, resolved through _members each time. It
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper takes
		/// over that reference and frees it later, or leaves it with the caller.
		/// </summary>
		internal BuildConfig (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java BuildConfig through its no-argument constructor, whose JNI signature
		/// is ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (((global::System.IntPtr) 0), global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is only activating this
			// managed peer. In that case making a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Creation is split into three steps. The peer is bound to its handle before
			// FinishCreateInstance runs the Java constructor, so any call back into managed code
			// during construction finds this instance.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, which then owns it
			// and releases it itself.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
namespace Com.Daltetia.Linkaapikittest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']"
	[global::Android.Runtime.Register ("com/daltetia/linkaapikittest/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='APP_NOT_IN_FOREGROUND']"
		[global::Android.Runtime.Register ("APP_NOT_IN_FOREGROUND")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? AppNotInForeground {
			// Each getter reads the Java static field again over JNI on every access. The string
			// pairs the field name with its JNI type signature, and TransferLocalRef lets the
			// wrapper take over the returned local reference. Code that reads a constant in a loop
			// repeats the JNI call each time, so it should keep the value in a local if it is
			// reused.
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("APP_NOT_IN_FOREGROUND.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='BLUETOOTH_OFF']"
		[global::Android.Runtime.Register ("BLUETOOTH_OFF")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? BluetoothOff {
			// The getters differ only in the field name string. A typo there still builds, but it
			// fails when the property is first read because Java finds no such field.
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("BLUETOOTH_OFF.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='BLUETOOTH_PERMISSION_REQUIRED']"
		[global::Android.Runtime.Register ("BLUETOOTH_PERMISSION_REQUIRED")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? BluetoothPermissionRequired {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("BLUETOOTH_PERMISSION_REQUIRED.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='CONNECTION_TIMEOUT']"
		[global::Android.Runtime.Register ("CONNECTION_TIMEOUT")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? ConnectionTimeout {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("CONNECTION_TIMEOUT.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='EMPTY_MAC_ADDRESS']"
		[global::Android.Runtime.Register ("EMPTY_MAC_ADDRESS")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? EmptyMacAddress {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("EMPTY_MAC_ADDRESS.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='ERROR_LOCK_FACTORY_RESET']"
		[global::Android.Runtime.Register ("ERROR_LOCK_FACTORY_RESET")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? ErrorLockFactoryReset {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("ERROR_LOCK_FACTORY_RESET.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='ERROR_LOCK_KEY_ISSUE']"
		[global::Android.Runtime.Register ("ERROR_LOCK_KEY_ISSUE")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? ErrorLockKeyIssue {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("ERROR_LOCK_KEY_ISSUE.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='ERROR_MAC_ADDRESS']"
		[global::Android.Runtime.Register ("ERROR_MAC_ADDRESS")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? ErrorMacAddress {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("ERROR_MAC_ADDRESS.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='GPS_OFF']"
		[global::Android.Runtime.Register ("GPS_OFF")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? GpsOff {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("GPS_OFF.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='INTERNET_OFF']"
		[global::Android.Runtime.Register ("INTERNET_OFF")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? InternetOff {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("INTERNET_OFF.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='INVALID_ACCESS_TOKEN']"
		[global::Android.Runtime.Register ("INVALID_ACCESS_TOKEN")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? InvalidAccessToken {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("INVALID_ACCESS_TOKEN.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='INVALID_MAC_ADDRESS']"
		[global::Android.Runtime.Register ("INVALID_MAC_ADDRESS")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? InvalidMacAddress {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("INVALID_MAC_ADDRESS.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='LOCATION_OFF']"
		[global::Android.Runtime.Register ("LOCATION_OFF")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? LocationOff {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("LOCATION_OFF.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='LOCKING_TIMEOUT']"
		[global::Android.Runtime.Register ("LOCKING_TIMEOUT")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? LockingTimeout {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("LOCKING_TIMEOUT.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='LOCK_BLOCK']"
		[global::Android.Runtime.Register ("LOCK_BLOCK")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? LockBlock {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("LOCK_BLOCK.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='LOCK_JAM']"
		[global::Android.Runtime.Register ("LOCK_JAM")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? LockJam {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("LOCK_JAM.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='LOCK_STALL']"
		[global::Android.Runtime.Register ("LOCK_STALL")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? LockStall {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("LOCK_STALL.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='OTHER']"
		[global::Android.Runtime.Register ("OTHER")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? Other {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("OTHER.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='PAIR_TIMEOUT']"
		[global::Android.Runtime.Register ("PAIR_TIMEOUT")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? PairTimeout {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("PAIR_TIMEOUT.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='SCAN_START_ERROR']"
		[global::Android.Runtime.Register ("SCAN_START_ERROR")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? ScanStartError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("SCAN_START_ERROR.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='SCAN_TIMEOUT']"
		[global::Android.Runtime.Register ("SCAN_TIMEOUT")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? ScanTimeout {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("SCAN_TIMEOUT.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='UNEXPECTED_DISCONNECT']"
		[global::Android.Runtime.Register ("UNEXPECTED_DISCONNECT")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? UnexpectedDisconnect {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("UNEXPECTED_DISCONNECT.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/field[@name='UNLOCKING_TIMEOUT']"
		[global::Android.Runtime.Register ("UNLOCKING_TIMEOUT")]
		public static global::Com.Daltetia.Linkaapikittest.ErrorType? UnlockingTimeout {
			get { return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(_members.StaticFields.GetObjectValue ("UNLOCKING_TIMEOUT.Lcom/daltetia/linkaapikittest/ErrorType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// This is the binding table for the Java enum class, and every getter and static method of
		/// this type resolves through it. As a static readonly field it is assigned before any of
		/// them can read it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/daltetia/linkaapikittest/ErrorType", typeof (ErrorType));

		/// <summary>
		/// Hides the inherited class_ref and returns the enum class handle from _members rather
		/// than a stored value.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum constant. There is no public constructor, because constants
		/// only come from the Java side through the getters, ValueOf or Values.
		/// </summary>
		internal ErrorType (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/daltetia/linkaapikittest/ErrorType;", "")]
		public static unsafe global::Com.Daltetia.Linkaapikittest.ErrorType? ValueOf (string? name)
		{
			// The method key is the name plus the JNI signature: it takes one Java String and
			// returns an ErrorType.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/daltetia/linkaapikittest/ErrorType;";
			// The C# string is copied into a new Java string, whose local reference the finally
			// block deletes even when the Java call throws. For example, ValueOf("LOCK_JAM") wraps
			// the same Java constant as LockJam. A name that matches no constant makes Java's
			// valueOf throw, and that reaches the caller as an exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot is allocated on the stack, so nothing has to be freed for it
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the wrapper through TransferLocalRef,
				// so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='ErrorType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/daltetia/linkaapikittest/ErrorType;", "")]
		public static unsafe global::Com.Daltetia.Linkaapikittest.ErrorType?[] Values ()
		{
			// Java's values() returns a fresh array on every call, so changing the returned
			// managed array does not affect the enum or later calls.
			const string __id = "values.()[Lcom/daltetia/linkaapikittest/ErrorType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed ErrorType array. With TransferLocalRef
			// it also releases the local reference to the Java array.
			return (global::Com.Daltetia.Linkaapikittest.ErrorType?[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Daltetia.Linkaapikittest.ErrorType));
		}
	}
}
namespace Com.Daltetia.Linkaapikittest
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daltetia.linkaapikittest']/interface[@name='Callbacks']"
	[global::Android.Runtime.Register ("com/daltetia/linkaapikittest/Callbacks", DoNotGenerateAcw=true)]
	internal class ICallbacksInvoker : global::Java.Lang.Object, global::Com.Daltetia.Linkaapikittest.ICallbacks {
		/// <summary>
		/// Each cb_ delegate is static and built on first request, then shared by every instance.
		/// It is what carries a Java call into the matching n_ method.
		/// </summary>
		static Delegate? cb_onBatteryPercent_I;

		/// <summary>
		/// This binding table is keyed by the Java interface name, not by the class of the wrapped
		/// object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/daltetia/linkaapikittest/Callbacks", typeof (ICallbacksInvoker));

		/// <summary>
		/// Holds a global reference to the wrapped object's own Java class. It is set in the
		/// constructor and freed in Dispose, and every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This is the handle of the interface class itself. Validate uses it to test whether an
		/// object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class rather than the interface, so dispatch
			// goes against the real implementation.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the callbacks interface. The
		/// transfer value decides who owns the handle afterwards.
		/// </summary>
		public static global::Com.Daltetia.Linkaapikittest.ICallbacks? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ICallbacks> (handle, transfer);
		}

		/// <summary>
		/// Rejects a Java object that does not implement the interface by throwing
		/// InvalidCastException. The message names the object's actual Java class and the expected
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daltetia.linkaapikittest.Callbacks"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and then zeroes it, so a second Dispose does not free
		/// it again. The base call afterwards releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the argument to the base constructor, so the type check happens before
		/// this wrapper adopts the handle.
		/// </summary>
		public ICallbacksInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lives for the current native
			// frame. It is therefore promoted to a global reference for class_ref, and the local
			// one is deleted at once so it does not hold a local slot until the frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Builds the delegate for n_OnBatteryPercent_I once. JNINativeWrapper.CreateDelegate adds
		/// the runtime's exception handling around it, so a managed exception is dealt with before
		/// control returns to Java.
		/// </summary>
		static Delegate GetOnBatteryPercent_IHandler ()
		{
			if (cb_onBatteryPercent_I == null)
				cb_onBatteryPercent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnBatteryPercent_I);
			return cb_onBatteryPercent_I;
		}

		/// <summary>
		/// Entry point when Java calls onBatteryPercent. native__this is resolved to its managed
		/// peer with DoNotTransfer, because that reference belongs to the JNI call frame. p0 passes
		/// through unchanged, so a Java call onBatteryPercent(42) reaches the managed
		/// OnBatteryPercent(42).
		/// </summary>
		static void n_OnBatteryPercent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The ! only silences the nullable warning and adds no null check.
			global::Com.Daltetia.Linkaapikittest.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ICallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnBatteryPercent (p0);
		}

		static Delegate? cb_onConnected;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_V shape takes only the environment and this pointers, which matches a
		/// Java method with no arguments and a void result.
		/// </summary>
		static Delegate GetOnConnectedHandler ()
		{
			if (cb_onConnected == null)
				cb_onConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnected);
			return cb_onConnected;
		}

		static void n_OnConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daltetia.Linkaapikittest.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ICallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnected ();
		}
#pragma warning restore 0169

		static Delegate? cb_onError_Lcom_daltetia_linkaapikittest_ErrorType_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V adds one object reference after the two pointers, which carries the
		/// ErrorType argument.
		/// </summary>
		static Delegate GetOnError_Lcom_daltetia_linkaapikittest_ErrorType_Handler ()
		{
			if (cb_onError_Lcom_daltetia_linkaapikittest_ErrorType_ == null)
				cb_onError_Lcom_daltetia_linkaapikittest_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_daltetia_linkaapikittest_ErrorType_);
			return cb_onError_Lcom_daltetia_linkaapikittest_ErrorType_;
		}

		/// <summary>
		/// Both this and the ErrorType argument are wrapped with DoNotTransfer, because Java still
		/// owns those references for the length of the call.
		/// </summary>
		static void n_OnError_Lcom_daltetia_linkaapikittest_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Daltetia.Linkaapikittest.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ICallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Daltetia.Linkaapikittest.ErrorType p0 = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ErrorType> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onLocked;
#pragma warning disable 0169
		static Delegate GetOnLockedHandler ()
		{
			if (cb_onLocked == null)
				cb_onLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLocked);
			return cb_onLocked;
		}

		static void n_OnLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daltetia.Linkaapikittest.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ICallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnLocked ();
		}
#pragma warning restore 0169

		static Delegate? cb_onSuccess_Lcom_daltetia_linkaapikittest_SuccessType_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same one-reference delegate shape as the error handler, here for the
		/// SuccessType argument.
		/// </summary>
		static Delegate GetOnSuccess_Lcom_daltetia_linkaapikittest_SuccessType_Handler ()
		{
			if (cb_onSuccess_Lcom_daltetia_linkaapikittest_SuccessType_ == null)
				cb_onSuccess_Lcom_daltetia_linkaapikittest_SuccessType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_daltetia_linkaapikittest_SuccessType_);
			return cb_onSuccess_Lcom_daltetia_linkaapikittest_SuccessType_;
		}

		/// <summary>
		/// The SuccessType reference is wrapped without taking ownership, just like ErrorType in
		/// the error path, before the managed OnSuccess runs.
		/// </summary>
		static void n_OnSuccess_Lcom_daltetia_linkaapikittest_SuccessType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Daltetia.Linkaapikittest.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ICallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Daltetia.Linkaapikittest.SuccessType p0 = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.SuccessType> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onUnlocked;
#pragma warning disable 0169
		static Delegate GetOnUnlockedHandler ()
		{
			if (cb_onUnlocked == null)
				cb_onUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUnlocked);
			return cb_onUnlocked;
		}

		static void n_OnUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daltetia.Linkaapikittest.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.ICallbacks> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnlocked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// These are per-instance JNI method IDs. Each stays zero until the first call of its
		/// method looks it up on class_ref. They are not static, because class_ref can differ from
		/// one wrapped class to another.
		/// </summary>
		IntPtr id_onBatteryPercent_I;
		IntPtr id_onConnected;
		IntPtr id_onError_Lcom_daltetia_linkaapikittest_ErrorType_;
		IntPtr id_onLocked;
		IntPtr id_onSuccess_Lcom_daltetia_linkaapikittest_SuccessType_;
		IntPtr id_onUnlocked;

		/// <summary>
		/// Looks up the method ID on the first call only. It then calls Java's onBatteryPercent
		/// with the int in a one-slot stack array and returns once the Java method has returned.
		/// </summary>
		public unsafe void OnBatteryPercent (int p0)
		{
			if (id_onBatteryPercent_I == IntPtr.Zero)
				id_onBatteryPercent_I = JNIEnv.GetMethodID (class_ref, "onBatteryPercent", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBatteryPercent_I, __args);
		}

		/// <summary>
		/// No-argument calls skip the argument array and pass only the object handle and the method
		/// ID.
		/// </summary>
		public void OnConnected ()
		{
			if (id_onConnected == IntPtr.Zero)
				id_onConnected = JNIEnv.GetMethodID (class_ref, "onConnected", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnected);
		}

		/// <summary>
		/// p0 is passed to Java as its object reference. The signature string must match the Java
		/// method exactly, or the lookup fails on the first call.
		/// </summary>
		public unsafe void OnError (global::Com.Daltetia.Linkaapikittest.ErrorType? p0)
		{
			if (id_onError_Lcom_daltetia_linkaapikittest_ErrorType_ == IntPtr.Zero)
				id_onError_Lcom_daltetia_linkaapikittest_ErrorType_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/daltetia/linkaapikittest/ErrorType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_daltetia_linkaapikittest_ErrorType_, __args);
		}

		public void OnLocked ()
		{
			if (id_onLocked == IntPtr.Zero)
				id_onLocked = JNIEnv.GetMethodID (class_ref, "onLocked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLocked);
		}

		/// <summary>
		/// Same steps as OnError. The class named in the signature string must be the Java class of
		/// the SuccessType parameter.
		/// </summary>
		public unsafe void OnSuccess (global::Com.Daltetia.Linkaapikittest.SuccessType? p0)
		{
			if (id_onSuccess_Lcom_daltetia_linkaapikittest_SuccessType_ == IntPtr.Zero)
				id_onSuccess_Lcom_daltetia_linkaapikittest_SuccessType_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/daltetia/linkaapikittest/SuccessType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lcom_daltetia_linkaapikittest_SuccessType_, __args);
		}

		public void OnUnlocked ()
		{
			if (id_onUnlocked == IntPtr.Zero)
				id_onUnlocked = JNIEnv.GetMethodID (class_ref, "onUnlocked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnlocked);
		}

	}
}
