/*
 * Holds the numeric error codes of the access protocol as int constants, and gives the Java class
 * a managed peer. The 36 codes defined here run without gaps from 0x0 (Generic) to 0x23
 * (NestingLevelExceeded), so the code for any name can be compared by number, for example against
 * ProtocolException.ProtocolError in a switch. Because they are C# const fields, their values are
 * compiled into every caller, and a change here takes effect in other assemblies only after those
 * assemblies are rebuilt. Apart from the constants, the class adds only the plumbing that ties a
 * managed instance to a Java ProtocolError object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Tlcp {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']"
	[global::Android.Runtime.Register ("net/selvofen/mc/tlcp/ProtocolError", DoNotGenerateAcw=true)]
	public class ProtocolError : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the ProtocolError Java class, read through _members. It is declared new
		/// because it hides a class_ref member of the same name in the base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the peer metadata for this exact class, so member lookups go to the
		/// ProtocolError Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from the static _members, so they always name ProtocolError
		/// and its managed type, even when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this peer takes over javaReference.
		/// </summary>
		protected ProtocolError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so it is built once on first use of the type and shared by every
		/// instance; it is keyed by the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/ProtocolError", typeof (ProtocolError));

		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='AdminModeRequired']"
		[Register ("AdminModeRequired")]
		public const int AdminModeRequired = (int) 0x19;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='CertificateExpired']"
		[Register ("CertificateExpired")]
		public const int CertificateExpired = (int) 0x8;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='CertificateNotBound']"
		[Register ("CertificateNotBound")]
		public const int CertificateNotBound = (int) 0x18;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='CertificateNotYetValid']"
		[Register ("CertificateNotYetValid")]
		public const int CertificateNotYetValid = (int) 0x7;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='CertificateRevoked']"
		[Register ("CertificateRevoked")]
		public const int CertificateRevoked = (int) 0x12;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='DuplicateCertificateId']"
		[Register ("DuplicateCertificateId")]
		public const int DuplicateCertificateId = (int) 0xa;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='DuplicateRevocationList']"
		[Register ("DuplicateRevocationList")]
		public const int DuplicateRevocationList = (int) 0x20;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='EncodingError']"
		[Register ("EncodingError")]
		public const int EncodingError = (int) 0x1c;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='Generic']"
		[Register ("Generic")]
		public const int Generic = (int) 0x0;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidCryptMode']"
		[Register ("InvalidCryptMode")]
		public const int InvalidCryptMode = (int) 0x1d;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidInheritance']"
		[Register ("InvalidInheritance")]
		public const int InvalidInheritance = (int) 0xd;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidIssuer']"
		[Register ("InvalidIssuer")]
		public const int InvalidIssuer = (int) 0xb;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidLevelOfDelegation']"
		[Register ("InvalidLevelOfDelegation")]
		public const int InvalidLevelOfDelegation = (int) 0x5;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidMessageDigest']"
		[Register ("InvalidMessageDigest")]
		public const int InvalidMessageDigest = (int) 0x22;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidPurpose']"
		[Register ("InvalidPurpose")]
		public const int InvalidPurpose = (int) 0x6;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidRevocationList']"
		[Register ("InvalidRevocationList")]
		public const int InvalidRevocationList = (int) 0x11;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidSignature']"
		[Register ("InvalidSignature")]
		public const int InvalidSignature = (int) 0x2;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvalidSymmKeySender']"
		[Register ("InvalidSymmKeySender")]
		public const int InvalidSymmKeySender = (int) 0xc;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='InvlaidValidityDate']"
		[Register ("InvlaidValidityDate")]
		public const int InvlaidValidityDate = (int) 0x9;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='MissingKey']"
		[Register ("MissingKey")]
		public const int MissingKey = (int) 0x1f;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='MissingParentCertificate']"
		[Register ("MissingParentCertificate")]
		public const int MissingParentCertificate = (int) 0x1;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='MissingPurpose']"
		[Register ("MissingPurpose")]
		public const int MissingPurpose = (int) 0x1a;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='MissingRevocationList']"
		[Register ("MissingRevocationList")]
		public const int MissingRevocationList = (int) 0x10;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='MissingSignature']"
		[Register ("MissingSignature")]
		public const int MissingSignature = (int) 0x16;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='NestingLevelExceeded']"
		[Register ("NestingLevelExceeded")]
		public const int NestingLevelExceeded = (int) 0x23;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='OneTimeNonceExpired']"
		[Register ("OneTimeNonceExpired")]
		public const int OneTimeNonceExpired = (int) 0xf;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='OneTimeNonceMissingInSignature']"
		[Register ("OneTimeNonceMissingInSignature")]
		public const int OneTimeNonceMissingInSignature = (int) 0x17;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='OneTimeNonceNotFound']"
		[Register ("OneTimeNonceNotFound")]
		public const int OneTimeNonceNotFound = (int) 0xe;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='ParentDelegationForbidden']"
		[Register ("ParentDelegationForbidden")]
		public const int ParentDelegationForbidden = (int) 0x4;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='SetTimeTimeout']"
		[Register ("SetTimeTimeout")]
		public const int SetTimeTimeout = (int) 0x13;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='UnsupportedCipherAlgorithm']"
		[Register ("UnsupportedCipherAlgorithm")]
		public const int UnsupportedCipherAlgorithm = (int) 0x15;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='UnsupportedCommand']"
		[Register ("UnsupportedCommand")]
		public const int UnsupportedCommand = (int) 0x1e;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='UnsupportedHashAlgorithm']"
		[Register ("UnsupportedHashAlgorithm")]
		public const int UnsupportedHashAlgorithm = (int) 0x14;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='UnsupportedRecordType']"
		[Register ("UnsupportedRecordType")]
		public const int UnsupportedRecordType = (int) 0x21;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='UnsupportedVersion']"
		[Register ("UnsupportedVersion")]
		public const int UnsupportedVersion = (int) 0x1b;
		// Metadata.xml XPath field reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/field[@name='WrongTarget']"
		[Register ("WrongTarget")]
		public const int WrongTarget = (int) 0x3;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.tlcp']/class[@name='ProtocolError']/constructor[@name='ProtocolError' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProtocolError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the peer was created from the Java side; in that
			// case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() lets a managed subclass be created as its own Java class
				// rather than as plain ProtocolError. The reference that comes back is a local
				// one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef gives the local reference to this peer, which keeps its own
				// reference from then on. SetHandle has to come between the two calls, because
				// FinishCreateInstance works on the object this peer now holds.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
