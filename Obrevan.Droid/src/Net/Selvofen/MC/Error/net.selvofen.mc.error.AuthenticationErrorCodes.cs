/*
 * Exposes a Java class of authentication error codes to managed code. It holds five string
 * constants whose values equal their names, plus the JNI plumbing that lets the class be created
 * from C# or wrapped around an existing Java object. Reading the constants needs no call into
 * Java, because C# const values are compiled into the code that uses them, so error-code strings
 * can be compared against them directly. Only constructing an instance touches the Java runtime.
 */
namespace Net.Selvofen.MC.Error
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.error']/class[@name='AuthenticationErrorCodes']"
    [global::Android.Runtime.Register("net/selvofen/mc/error/AuthenticationErrorCodes", DoNotGenerateAcw=true)]
    public class AuthenticationErrorCodes : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.error']/class[@name='AuthenticationErrorCodes']/field[@name='EmailAddressInUse']"
        [global::Android.Runtime.Register ("EmailAddressInUse")]
        public const string EmailAddressInUse = "EmailAddressInUse";
        // Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.error']/class[@name='AuthenticationErrorCodes']/field[@name='EmailAlreadyExists']"
        [global::Android.Runtime.Register ("EmailAlreadyExists")]
        public const string EmailAlreadyExists = "EmailAlreadyExists";
        // Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.error']/class[@name='AuthenticationErrorCodes']/field[@name='EmailNotVerified']"
        [global::Android.Runtime.Register ("EmailNotVerified")]
        public const string EmailNotVerified = "EmailNotVerified";
        // Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.error']/class[@name='AuthenticationErrorCodes']/field[@name='TooManyAttempts']"
        [global::Android.Runtime.Register ("TooManyAttempts")]
        public const string TooManyAttempts = "TooManyAttempts";
        // Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.error']/class[@name='AuthenticationErrorCodes']/field[@name='VerificationFailed']"
        [global::Android.Runtime.Register ("VerificationFailed")]
        public const string VerificationFailed = "VerificationFailed";

        /// <summary>
        /// Looks up the Java class by its JNI name and caches its method IDs; the properties and
        /// constructor below all read from this one shared static instance.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/error/AuthenticationErrorCodes", typeof (AuthenticationErrorCodes));

        internal static global::System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer says whether this peer takes over
        /// that reference and releases it later.
        /// </summary>
        protected AuthenticationErrorCodes (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe AuthenticationErrorCodes () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means this peer is bound to an existing Java object, so
            // no new Java object is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef makes the peer own and release the new local reference. SetHandle
            // runs between Start and Finish so the peer is already bound when the Java no-argument
            // constructor completes.
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
