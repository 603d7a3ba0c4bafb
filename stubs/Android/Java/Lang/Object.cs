/*
 * Stand-in for Java.Lang.Object of Mono.Android: the .NET peer of a Java object, the base of every
 * bound class. No Java VM stands behind it (the Java SDKs of the bindings cannot be had): a peer made
 * in .NET gets its own stand-in handle (see Android.Runtime.JNIEnv), and the peers are kept by
 * handle, so GetObject finds the peer of a handle it has seen. GetObject<T> of another handle makes
 * a new peer of T through its (IntPtr, JniHandleOwnership) constructor; for an interface or an
 * abstract class through its generated invoker, the class named T's name + "Invoker" in T's assembly.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        static readonly ConcurrentDictionary<IntPtr, WeakReference<IJavaObject>> _peers = new ConcurrentDictionary<IntPtr, WeakReference<IJavaObject>>();

        public Object()
        {
            SetHandle(JNIEnv.NewHandle(), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            Register(this, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            _peers.TryRemove(Handle, out _);
            Handle = IntPtr.Zero;
        }

        /// <summary>
        /// A Java string holds its text under its handle, and reads back as that text.
        /// </summary>
        public static implicit operator Object(string value)
        {
            return value == null ? null : new Object(JNIEnv.NewString(value), JniHandleOwnership.TransferLocalRef);
        }

        public override string ToString()
        {
            return JNIEnv.ValueOf(Handle, JniHandleOwnership.DoNotTransfer) as string ?? base.ToString();
        }

        #region Peers

        internal static void Register(IJavaObject peer, JniHandleOwnership transfer)
        {
            if (peer.Handle != IntPtr.Zero && transfer != JniHandleOwnership.DoNotRegister)
                _peers[peer.Handle] = new WeakReference<IJavaObject>(peer);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            if (_peers.TryGetValue(handle, out var known) && known.TryGetTarget(out var peer) && peer is T found)
                return found;
            var type = typeof(T);
            if (type.IsInterface || type.IsAbstract)
                type = type.Assembly.GetType(type.FullName + "Invoker", true);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { handle, transfer }, null);
        }

        #endregion
    }
}
