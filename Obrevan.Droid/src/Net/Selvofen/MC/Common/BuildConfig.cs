/*
 * Mirrors a Java BuildConfig class. Its values are declared as C# const, so they are compiled into
 * any C# code that reads them instead of being read from Java at run time. The Register attribute
 * on each constant maps it to its Java field name. The class also carries the usual peer members
 * and a public constructor, though none of the constants needs an instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Common {
	/// <summary>
	/// Sealed, so no C# subclass can add overrides; it therefore needs no invoker type and no
	/// Java-to-managed callbacks.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/common/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Member table used only by the constructor and the peer properties; the constants never
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/common/BuildConfig", typeof (BuildConfig));
		internal static new IntPtr class_ref {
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
		/// internal, so only the runtime wrapping inside this assembly uses it to adopt an existing
		/// Java reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.common']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when Java already built the object and is activating this
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// No constructor arguments, so null is passed for the argument array.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.common']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "net.selvofen.mc.common";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.common']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.common']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.common']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.common']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "net.selvofen.mc.common";

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.common']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 20702000;

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.common']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.7.2";
	}
}
