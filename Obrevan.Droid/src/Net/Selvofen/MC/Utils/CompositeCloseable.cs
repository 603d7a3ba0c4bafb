/*
 * Wraps a Java Closeable that groups several other Closeables so they can be closed through one
 * Close call. It can be built from an array or from a collection, more members can be added with
 * Add, and Close forwards to the Java close method. Add and Close are virtual and registered with
 * native callbacks, so a C# subclass can override them and still be reached when Java calls add or
 * close. This class does no closing itself; it only forwards to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
    [Register("net/selvofen/mc/utils/CompositeCloseable", DoNotGenerateAcw = true)]
    public class CompositeCloseable : Java.Lang.Object, Java.IO.ICloseable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/utils/CompositeCloseable", typeof(CompositeCloseable));

        /// <summary>
        /// Cached callbacks for add and close, created on the first request by their handler
        /// getters.
        /// </summary>
        static Delegate cb_add_Ljava_io_Closeable_;
        static Delegate cb_close;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected CompositeCloseable(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// params lets callers list closeables directly; they are copied into a new Java Closeable
        /// array for the constructor.
        /// </summary>
        [Register(".ctor", "([Ljava/io/Closeable;)V", "")]
        public unsafe CompositeCloseable(params Java.IO.ICloseable[] closeables)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "([Ljava/io/Closeable;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_closeables = JNIEnv.NewArray<Java.IO.ICloseable>(closeables);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_closeables);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // The Java array is copied back into the managed one, so any elements Java
                // replaced show up in the caller's array; with a null array none of this cleanup
                // runs.
                if (closeables != null)
                {
                    JNIEnv.CopyArray<Java.IO.ICloseable>(native_closeables, closeables);
                    JNIEnv.DeleteLocalRef(native_closeables);
                    GC.KeepAlive(closeables);
                }
            }
        }

        /// <summary>
        /// Works like the array form but takes any collection; the collection becomes a Java
        /// collection reference that is deleted once the constructor returns.
        /// </summary>
        [Register(".ctor", "(Ljava/util/Collection;)V", "")]
        public unsafe CompositeCloseable(ICollection<Java.IO.ICloseable> closeables)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/util/Collection;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_closeables = JavaCollection<Java.IO.ICloseable>.ToLocalJniHandle(closeables);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_closeables);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_closeables);
                GC.KeepAlive(closeables);
            }
        }

        static Delegate GetAdd_Ljava_io_Closeable_Handler()
        {
            if (cb_add_Ljava_io_Closeable_ == null)
                cb_add_Ljava_io_Closeable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_Add_Ljava_io_Closeable_));
            return cb_add_Ljava_io_Closeable_;
        }

        /// <summary>
        /// Java calls this for add on a C# subclass; the closeable's handle is borrowed, so it is
        /// wrapped without taking ownership.
        /// </summary>
        static bool n_Add_Ljava_io_Closeable_(IntPtr jnienv, IntPtr native__this, IntPtr native_closeable)
        {
            var __this = Java.Lang.Object.GetObject<CompositeCloseable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var closeable = Java.Lang.Object.GetObject<Java.IO.ICloseable>(native_closeable, JniHandleOwnership.DoNotTransfer);
            return __this.Add(closeable);
        }

        /// <summary>
        /// Returns the Java add method's boolean result unchanged; a null closeable is passed
        /// through as a Java null.
        /// </summary>
        [Register("add", "(Ljava/io/Closeable;)Z", "GetAdd_Ljava_io_Closeable_Handler")]
        public virtual unsafe bool Add(Java.IO.ICloseable closeable)
        {
            const string __id = "add.(Ljava/io/Closeable;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((closeable == null) ? IntPtr.Zero : ((Java.Lang.Object)closeable).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(closeable);
            }
        }

        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Close));
            return cb_close;
        }

        /// <summary>
        /// Java's close reaches a C# override of Close through this callback.
        /// </summary>
        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<CompositeCloseable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close();
        }

        [Register("close", "()V", "GetCloseHandler")]
        public virtual unsafe void Close()
        {
            const string __id = "close.()V";
            // No arguments are marshalled; an exception thrown by the Java close reaches the
            // caller as a managed exception.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
    }
}
