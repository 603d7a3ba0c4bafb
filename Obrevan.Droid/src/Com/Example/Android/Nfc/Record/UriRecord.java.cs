/*
 * Exposes a Java NFC record class to .NET through JNI. A static JniPeerMembers table resolves the
 * Java class and its methods and caches them. Parse and IsUri pass a platform NdefRecord's JNI
 * handle to the matching Java static method; Parse and the Uri getter wrap the returned reference
 * as a managed peer. A lazily created handler delegate lets Java calls to getUri reach a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Android.Nfc.Record {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.example.android.nfc.record']/class[@name='UriRecord']"
	[global::Android.Runtime.Register ("com/example/android/nfc/record/UriRecord", DoNotGenerateAcw=true)]
	public class UriRecord : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance; method lookups by the JNI signature strings below are cached
		/// here, so the class name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/android/nfc/record/UriRecord", typeof (UriRecord));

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
		/// Used by the runtime when wrapping an existing Java object; transfer says whether this
		/// wrapper takes over the passed reference.
		/// </summary>
		protected UriRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static Delegate cb_getUri;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and reused afterwards; the Register attribute on Uri names this
		/// method so Java calls to getUri can reach a managed override.
		/// </summary>
		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of the caller's reference, reads the
		/// possibly overridden Uri and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Example.Android.Nfc.Record.UriRecord __this = global::Java.Lang.Object.GetObject<global::Com.Example.Android.Nfc.Record.UriRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Uri);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.example.android.nfc.record']/class[@name='UriRecord']/field[@name='RECORD_TYPE']"
		[Register ("RECORD_TYPE")]
		public const string RecordType = "UriRecord";

		public virtual unsafe global::Android.Net.Uri Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.example.android.nfc.record']/class[@name='UriRecord']/method[@name='getUri' and count(parameter)=0]"
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				const string __id = "getUri.()Landroid/net/Uri;";

				// Virtual dispatch: if a managed subclass overrides getUri, the Java side routes
				// back through n_GetUri.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result becomes null here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.android.nfc.record']/class[@name='UriRecord']/method[@name='isUri' and count(parameter)=1 and parameter[1][@type='android.nfc.NdefRecord']]"
		[Register ("isUri", "(Landroid/nfc/NdefRecord;)Z", "")]
		public static unsafe bool IsUri (global::Android.Nfc.NdefRecord record)
		{
			const string __id = "isUri.(Landroid/nfc/NdefRecord;)Z";

			var __args = stackalloc JniArgumentValue [1];
			// A null record is passed to Java as a null reference rather than failing on the
			// managed side.
			__args [0] = new JniArgumentValue ((record == null) ? IntPtr.Zero : ((global::Java.Lang.Object) record).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			// Keeps the record wrapper reachable until the Java call returns, so its handle is not
			// collected mid-call.
			GC.KeepAlive (record);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.example.android.nfc.record']/class[@name='UriRecord']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='android.nfc.NdefRecord']]"
		[Register ("parse", "(Landroid/nfc/NdefRecord;)Lcom/example/android/nfc/record/UriRecord;", "")]
		public static unsafe global::Com.Example.Android.Nfc.Record.UriRecord Parse (global::Android.Nfc.NdefRecord record)
		{
			const string __id = "parse.(Landroid/nfc/NdefRecord;)Lcom/example/android/nfc/record/UriRecord;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((record == null) ? IntPtr.Zero : ((global::Java.Lang.Object) record).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			GC.KeepAlive (record);
			// Same ownership rule as the Uri getter: the returned local reference passes to the
			// new wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Example.Android.Nfc.Record.UriRecord> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
