/*
 * Gives C# access to a Java receiver class through a no-argument constructor and a static Register
 * method. Register passes a Context and a ServerClock to Java and returns Java's result as an
 * ICloseable. No member here can be overridden from C#, so the class has no Java-to-managed
 * callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Broadcast {
	/// <java-name>
	/// net/selvofen/mc/broadcast/TimeChangedBroadcastReceiver
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/broadcast/TimeChangedBroadcastReceiver", DoNotGenerateAcw=true)]
	public class TimeChangedBroadcastReceiver : global::Java.Lang.Object {

		/// <summary>
		/// Member table caching the Java class reference and the IDs of the constructor and
		/// register.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/broadcast/TimeChangedBroadcastReceiver", typeof (TimeChangedBroadcastReceiver));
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
		/// Used by the runtime to wrap an existing Java object; transfer says who owns the passed
		/// reference.
		/// </summary>
		protected TimeChangedBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.broadcast']/class[@name='TimeChangedBroadcastReceiver']/constructor[@name='TimeChangedBroadcastReceiver' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TimeChangedBroadcastReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created the object and is activating its
			// managed peer; making another Java instance would split the pair.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The constructor takes no arguments, so null stands for the argument array; GetType()
			// lets a subclass be created as its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.broadcast']/class[@name='TimeChangedBroadcastReceiver']/method[@name='register' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='net.selvofen.mc.time.ServerClock']]"
		[global::Android.Runtime.Register ("register", "(Landroid/content/Context;Lnet/selvofen/mc/time/ServerClock;)Ljava/io/Closeable;", "")]
		public static unsafe global::Java.IO.ICloseable Register (global::Android.Content.Context context, global::Net.Selvofen.MC.Time.ServerClock serverClock)
		{
			// Static call: the id must match the Java name and signature exactly, and each null
			// argument reaches Java as null.
			const string __id = "register.(Landroid/content/Context;Lnet/selvofen/mc/time/ServerClock;)Ljava/io/Closeable;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((serverClock == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverClock).Handle);
			// The Closeable's local reference passes to the returned wrapper. The KeepAlive calls
			// follow the Java call so that context and serverClock stay reachable until it has
			// returned.
			global::Java.IO.ICloseable __rsval = global::Java.Lang.Object.GetObject<global::Java.IO.ICloseable> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (context);
			GC.KeepAlive (serverClock);
			return __rsval;
		}
	}
}
