/*
 * Wraps a Java object that holds three java.util.Date values, a server time, a local time and a
 * best time, and exposes them to .NET as read-only properties. Managed reads call the Java getters
 * through _members and wrap the returned local references as Date objects. When Java calls one of
 * these getters, the n_ callbacks, reached through delegates built on first request, return a
 * local handle to the managed value. All three values are supplied only through the three-argument
 * constructor, which builds the Java instance from them.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Net.Selvofen.MC.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='ServerClockTime']"
    [global::Android.Runtime.Register("net/selvofen/mc/model/ServerClockTime", DoNotGenerateAcw = true)]
    public class ServerClockTime : global::Java.Lang.Object {
        /// <summary>
        /// Shared callback delegate, built the first time GetGetBestTimeHandler is called.
        /// </summary>
        static Delegate cb_getBestTime;
#pragma warning disable 0169
        static Delegate GetGetBestTimeHandler ()
        {
            if (cb_getBestTime == null)
                cb_getBestTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBestTime);
            return cb_getBestTime;
        }

        /// <summary>
        /// Looks up the managed peer without taking ownership of the Java caller's reference.
        /// </summary>
        static IntPtr n_GetBestTime (IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle gives Java a fresh local reference to the Date as the method's
            // return value.
            return JNIEnv.ToLocalJniHandle (GetObject<ServerClockTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BestTime);
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter only; BestTime is set solely through the constructor.
        /// </summary>
        public virtual unsafe global::Java.Util.Date BestTime {
            [Register ("getBestTime", "()Ljava/util/Date;", "GetGetBestTimeHandler")]
            get {
                const string __id = "getBestTime.()Ljava/util/Date;";
                
                var __jobj = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets the wrapper take ownership of the local reference the Java
                // call returned.
                return GetObject<global::Java.Util.Date> (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getLocalTime;
#pragma warning disable 0169
        static Delegate GetGetLocalTimeHandler ()
        {
            if (cb_getLocalTime == null)
                cb_getLocalTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalTime);
            return cb_getLocalTime;
        }

        static IntPtr n_GetLocalTime (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (GetObject<ServerClockTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LocalTime);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only like BestTime, and built the same way.
        /// </summary>
        public virtual unsafe global::Java.Util.Date LocalTime {
            [Register ("getLocalTime", "()Ljava/util/Date;", "GetGetLocalTimeHandler")]
            get {
                const string __id = "getLocalTime.()Ljava/util/Date;";
                
                var __jobj = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return GetObject<global::Java.Util.Date> (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getServerTime;
#pragma warning disable 0169
        static Delegate GetGetServerTimeHandler ()
        {
            if (cb_getServerTime == null)
                cb_getServerTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerTime);
            return cb_getServerTime;
        }

        static IntPtr n_GetServerTime (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (GetObject<ServerClockTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ServerTime);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the serverTime argument passed to the constructor.
        /// </summary>
        public virtual unsafe global::Java.Util.Date ServerTime {
            [Register ("getServerTime", "()Ljava/util/Date;", "GetGetServerTimeHandler")]
            get {
                const string __id = "getServerTime.()Ljava/util/Date;";
                
                var __jobj = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return GetObject<global::Java.Util.Date> (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Resolves the Java class once for every instance; ids such as
        /// "getServerTime.()Ljava/util/Date;" pick out the method to call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/ServerClockTime", typeof (ServerClockTime));
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the same Java class and managed type as
        /// _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists, with no new Java instance created.
        /// </summary>
        protected ServerClockTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='ServerClockTime']/constructor[@name='ServerClockTime' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.util.Date']]"
        [Register (".ctor", "(Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;)V", "")]
        public unsafe ServerClockTime (global::Java.Util.Date serverTime, global::Java.Util.Date localTime, global::Java.Util.Date bestTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already bound, which avoids building a second
            // one.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/util/Date;Ljava/util/Date;Ljava/util/Date;)V";
            // The three slots must follow the Java signature's order: server, local, best.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            // A null Date is passed as a zero handle, which Java receives as null.
            __args [0] = new JniArgumentValue ((serverTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverTime).Handle);
            __args [1] = new JniArgumentValue ((localTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localTime).Handle);
            __args [2] = new JniArgumentValue ((bestTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bestTime).Handle);
            // Allocates the Java object of this runtime type; SetHandle then binds it before
            // FinishCreateInstance runs the Java constructor with the same arguments.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // The arguments were passed as raw handles, so each Date wrapper is kept reachable
            // until the Java constructor has returned.
            GC.KeepAlive (serverTime);
            GC.KeepAlive (localTime);
            GC.KeepAlive (bestTime);
        }

    }
}
