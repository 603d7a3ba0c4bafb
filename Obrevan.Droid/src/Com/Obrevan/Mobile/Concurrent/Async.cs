/*
 * Exposes a Java class's static asynchronous helpers to managed code as static C# methods. The
 * methods do no asynchronous work in .NET themselves. Each static method follows the same path. It
 * turns its arguments into JNI values, calls the Java static method named by an exact
 * name-and-signature string through the shared _members table, and wraps the returned Java
 * reference in a managed IPromise or IAsyncResult peer. The _members table is the only state the
 * type keeps; the class reference, threshold members and protected constructor let the
 * Java.Lang.Object runtime map Java instances of this class onto managed ones. Finally blocks
 * release any local references a method created and keep managed arguments alive until the Java
 * call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Concurrent
{
    /// <java-name>
    /// com/obrevan/mobile/concurrent/Async
    /// </java-name>
    [global::Android.Runtime.Register("com/obrevan/mobile/concurrent/Async", DoNotGenerateAcw = true)]
    public class Async : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared lookup table bound to the Java class path and to this managed type. It resolves
        /// the JNI class and the static method IDs used by every call below, and caches them. The
        /// class path here must name the same Java class as the Register attribute on the type, or
        /// every call fails when the method is looked up.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obrevan/mobile/concurrent/Async", typeof (global::Com.Obrevan.Mobile.Concurrent.Async));

        /// <summary>
        /// Raw JNI class handle taken from _members. The new modifier hides the member of the same
        /// name on Java.Lang.Object, so code that reads class_ref through this type gets this Java
        /// class rather than java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the same shared table, so the instance-level machinery in Java.Lang.Object
        /// resolves members against this Java class rather than its base.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are used by the Java.Lang.Object runtime to tell this
        /// bound class apart from managed subclasses of it. Both read from _members, so they always
        /// agree with the class path registered above.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type recorded in _members, paired with the JNI class returned by ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java instance in a managed peer. The transfer
        /// value says whether the peer takes over the given reference or makes its own. No public
        /// constructor is declared, so instances come only from the runtime or from subclasses.
        /// </summary>
        protected Async (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Register binds this method to the Java static method by name and JNI signature: it takes
        /// a java.lang.Exception and returns the Java AsyncResult type, exposed here as
        /// IAsyncResult. JavaTypeParameters records the Java generic parameter T, which does not
        /// appear in the managed signature.
        /// </summary>
        [global::Android.Runtime.Register ("AsyncResultFromException", "(Ljava/lang/Exception;)Lcom/obrevan/mobile/concurrent/AsyncResult;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IAsyncResult AsyncResultFromException (global::Java.Lang.Exception exception)
        {
            // The lookup key is the Java method name, a dot, then the JNI signature. It must match
            // the Java declaration character for character, because StaticMethods resolves the
            // method ID from it and a mismatch fails at call time.
            const string __id = "AsyncResultFromException.(Ljava/lang/Exception;)Lcom/obrevan/mobile/concurrent/AsyncResult;";
            try {
                // Arguments live in a one-slot JniArgumentValue buffer on the stack. This needs
                // the unsafe modifier, and the buffer vanishes when the method returns, so it
                // needs no cleanup.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The exception is cast to Throwable only to reach its Handle. A null exception is
                // not rejected here; it is passed to Java as a null reference, and the Java method
                // decides what that means.
                __args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
                // Invokes the Java static method. If Java throws, the exception surfaces on the
                // managed side and the return is skipped, but the finally block still runs.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef gives the returned local reference to the managed peer, which
                // takes ownership of it, so this method does not delete it. If Java returns null,
                // the handle is zero and the method returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IAsyncResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed exception reachable until after the Java call. Only its raw
                // handle sits in __args, so without this the collector could finalize the peer and
                // release that handle while Java is still using it.
                global::System.GC.KeepAlive (exception);
            }
        }

        /// <summary>
        /// Same flow as AsyncResultFromException. Here the argument is any Java.Lang.Object, so it
        /// goes through JNIEnv.ToLocalJniHandle instead of a direct Handle read.
        /// </summary>
        [global::Android.Runtime.Register ("AsyncResultFromResult", "(Ljava/lang/Object;)Lcom/obrevan/mobile/concurrent/AsyncResult;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IAsyncResult AsyncResultFromResult (global::Java.Lang.Object result)
        {
            const string __id = "AsyncResultFromResult.(Ljava/lang/Object;)Lcom/obrevan/mobile/concurrent/AsyncResult;";
            // ToLocalJniHandle creates a local reference to result that this method owns and must
            // delete. It is declared before the try so that the finally block can see it.
            IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_result);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The returned AsyncResult reference is owned by the new peer, as in
                // AsyncResultFromException.
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IAsyncResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the local reference from above only after Java has returned. Deleting it
                // earlier would hand Java a dead reference, and skipping it would leave an entry
                // in the thread's local reference table. KeepAlive follows, to cover the managed
                // result object as well.
                JNIEnv.DeleteLocalRef (native_result);
                global::System.GC.KeepAlive (result);
            }
        }

        /// <summary>
        /// Passes an AsyncResult to the Java method and returns the Promise it gives back. The
        /// argument is cast to Java.Lang.Object to read its handle, so an IAsyncResult
        /// implementation that does not derive from Java.Lang.Object throws InvalidCastException
        /// here, before any Java call is made.
        /// </summary>
        [global::Android.Runtime.Register ("PromiseFromAsyncResult", "(Lcom/obrevan/mobile/concurrent/AsyncResult;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise PromiseFromAsyncResult (global::Com.Obrevan.Mobile.Concurrent.IAsyncResult asyncResult)
        {
            const string __id = "PromiseFromAsyncResult.(Lcom/obrevan/mobile/concurrent/AsyncResult;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((asyncResult == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asyncResult).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the managed peer needs keeping alive; no local reference was created, since
                // the existing handle was passed as is.
                global::System.GC.KeepAlive (asyncResult);
            }
        }

        /// <summary>
        /// Same argument handling as AsyncResultFromException, but the Java method returns a
        /// Promise, wrapped as IPromise.
        /// </summary>
        [global::Android.Runtime.Register ("PromiseFromException", "(Ljava/lang/Exception;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise PromiseFromException (global::Java.Lang.Exception exception)
        {
            const string __id = "PromiseFromException.(Ljava/lang/Exception;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null goes to Java as a null reference; a non-null exception is read through its
                // Throwable base for the handle.
                __args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (exception);
            }
        }

        /// <summary>
        /// Mirrors AsyncResultFromResult. The result gets its own local reference, which is deleted
        /// in finally, and the returned Java Promise becomes an IPromise peer.
        /// </summary>
        [global::Android.Runtime.Register ("PromiseFromResult", "(Ljava/lang/Object;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise PromiseFromResult (global::Java.Lang.Object result)
        {
            const string __id = "PromiseFromResult.(Ljava/lang/Object;)Lcom/obrevan/mobile/concurrent/Promise;";
            // A local reference owned by this call, released in the finally block after the Java
            // method returns.
            IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_result);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_result);
                global::System.GC.KeepAlive (result);
            }
        }

        /// <summary>
        /// delayMs crosses as a Java long, J in the signature. No range check happens on this side,
        /// so zero or negative values reach the Java method unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("delayAsync", "(J)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise DelayAsync (long delayMs)
        {
            const string __id = "delayAsync.(J)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A primitive argument goes in by value, so no handle is involved and the finally
                // block has nothing to release or keep alive.
                __args [0] = new JniArgumentValue (delayMs);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Overload that adds a cancellation token. The token goes in the second slot, matching the
        /// order in the signature, and a null token is passed to Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("delayAsync", "(JLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise DelayAsync (long delayMs, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "delayAsync.(JLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (delayMs);
                // Only the token's handle is stored, so the token itself is kept alive in finally
                // until the call returns.
                __args [1] = new JniArgumentValue ((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (cancellationToken);
            }
        }

        /// <summary>
        /// Hands f, a Func peer, to the Java method and returns the Promise it produces.
        /// GC.KeepAlive in finally only covers the span of this call.
        /// </summary>
        [global::Android.Runtime.Register ("executeAsync", "(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteAsync (global::Com.Obrevan.Mobile.Utils.IFunc f)
        {
            const string __id = "executeAsync.(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // f must derive from Java.Lang.Object for the cast to succeed; a null f is passed
                // to Java as null.
                __args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Arguments go in the declared order, scheduler then f, matching the JNI signature.
        /// Putting them in the other order would hand Java objects of the wrong types for each
        /// parameter.
        /// </summary>
        [global::Android.Runtime.Register ("executeOnScheduler", "(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteOnScheduler (global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler scheduler, global::Com.Obrevan.Mobile.Utils.IFunc f)
        {
            const string __id = "executeOnScheduler.(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
                __args [1] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Each reference argument gets its own KeepAlive, because each contributed only a
                // raw handle to __args.
                global::System.GC.KeepAlive (scheduler);
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Takes no arguments, so null is passed in place of an argument buffer and nothing needs
        /// to be kept alive.
        /// </summary>
        [global::Android.Runtime.Register ("first", "()Lcom/obrevan/mobile/concurrent/Promise;", "")]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise First ()
        {
            const string __id = "first.()Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                // A null argument pointer is valid here because the signature declares no
                // parameters.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// The Java side picks the overload from the signature in __id. So this Action overload and
        /// the Func overload below reach different Java methods, even though both are named first.
        /// The Java type parameter is recorded as Void.
        /// </summary>
        [global::Android.Runtime.Register ("first", "(Lcom/obrevan/mobile/utils/Action;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"Void"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise First (global::Com.Obrevan.Mobile.Utils.IAction f)
        {
            const string __id = "first.(Lcom/obrevan/mobile/utils/Action;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Func overload of first, with Java type parameter T; its signature differs from the
        /// Action overload only in the parameter type.
        /// </summary>
        [global::Android.Runtime.Register ("first", "(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise First (global::Com.Obrevan.Mobile.Utils.IFunc f)
        {
            const string __id = "first.(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Calls the Java method firstAsync with f; the argument handling is the same as in the
        /// first overloads.
        /// </summary>
        [global::Android.Runtime.Register ("firstAsync", "(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise FirstAsync (global::Com.Obrevan.Mobile.Utils.IFunc f)
        {
            const string __id = "firstAsync.(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// The flag crosses as a JNI boolean, Z in the signature. Like the other primitive-only
        /// calls, it leaves nothing to keep alive.
        /// </summary>
        [global::Android.Runtime.Register ("firstWithAsyncStackTraceEnabled", "(Z)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise FirstWithAsyncStackTraceEnabled (bool asyncStackTraceEnabled)
        {
            const string __id = "firstWithAsyncStackTraceEnabled.(Z)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (asyncStackTraceEnabled);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// n crosses as a Java int and f as a Func1 handle. The count is not checked here, so zero
        /// or negative values reach the Java method as is, and only f needs KeepAlive.
        /// </summary>
        [global::Android.Runtime.Register ("forAsync", "(ILcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise ForAsync (int n, global::Com.Obrevan.Mobile.Utils.IFunc1 f)
        {
            const string __id = "forAsync.(ILcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (n);
                __args [1] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// items is cast to Java.Lang.Object for its handle, so it must be a Java-backed IIterable
        /// peer. A plain .NET collection cannot be passed here, unlike the IList overloads further
        /// down, which convert their argument.
        /// </summary>
        [global::Android.Runtime.Register ("foreachAsync", "(Ljava/lang/Iterable;Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise ForeachAsync (global::Java.Lang.IIterable items, global::Com.Obrevan.Mobile.Utils.IFunc1 f)
        {
            const string __id = "foreachAsync.(Ljava/lang/Iterable;Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slots follow the signature: the iterable first, then the Func1 callback.
                __args [0] = new JniArgumentValue ((items == null) ? IntPtr.Zero : ((global::Java.Lang.Object) items).Handle);
                __args [1] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (items);
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Same argument handling as ForeachAsync, but the Java method declares two type
        /// parameters, TIn and TOut. Neither appears in the managed signature.
        /// </summary>
        [global::Android.Runtime.Register ("foreachResAsync", "(Ljava/lang/Iterable;Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TIn","TOut"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise ForeachResAsync (global::Java.Lang.IIterable items, global::Com.Obrevan.Mobile.Utils.IFunc1 f)
        {
            const string __id = "foreachResAsync.(Ljava/lang/Iterable;Lcom/obrevan/mobile/utils/Func1;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((items == null) ? IntPtr.Zero : ((global::Java.Lang.Object) items).Handle);
                __args [1] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (items);
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Single Func argument, passed by handle. No JavaTypeParameters attribute is present, so
        /// no generic parameters are recorded for this method.
        /// </summary>
        [global::Android.Runtime.Register ("loopAsync", "(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise LoopAsync (global::Com.Obrevan.Mobile.Utils.IFunc f)
        {
            const string __id = "loopAsync.(Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Three handles in signature order: runOnScheduler, continueOnScheduler, f. Each may be
        /// null, which reaches Java as a null reference, and each is kept alive separately in
        /// finally.
        /// </summary>
        [global::Android.Runtime.Register ("switchToScheduler", "(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Lcom/obrevan/mobile/concurrent/AsyncScheduler;Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise SwitchToScheduler (global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler runOnScheduler, global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler continueOnScheduler, global::Com.Obrevan.Mobile.Utils.IFunc f)
        {
            const string __id = "switchToScheduler.(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Lcom/obrevan/mobile/concurrent/AsyncScheduler;Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((runOnScheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runOnScheduler).Handle);
                __args [1] = new JniArgumentValue ((continueOnScheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) continueOnScheduler).Handle);
                __args [2] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (runOnScheduler);
                global::System.GC.KeepAlive (continueOnScheduler);
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Overload with a single scheduler. It differs from the one above only by the missing
        /// continuation scheduler in its signature.
        /// </summary>
        [global::Android.Runtime.Register ("switchToScheduler", "(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise SwitchToScheduler (global::Com.Obrevan.Mobile.Concurrent.IAsyncScheduler scheduler, global::Com.Obrevan.Mobile.Utils.IFunc f)
        {
            const string __id = "switchToScheduler.(Lcom/obrevan/mobile/concurrent/AsyncScheduler;Lcom/obrevan/mobile/utils/Func;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
                __args [1] = new JniArgumentValue ((f == null) ? IntPtr.Zero : ((global::Java.Lang.Object) f).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (scheduler);
                global::System.GC.KeepAlive (f);
            }
        }

        /// <summary>
        /// Fixed-arity overload for two promises. Each handle is read directly, so both arguments
        /// must be Java.Lang.Object peers or null.
        /// </summary>
        [global::Android.Runtime.Register ("whenAll", "(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenAll (global::Com.Obrevan.Mobile.Concurrent.IPromise p1, global::Com.Obrevan.Mobile.Concurrent.IPromise p2)
        {
            const string __id = "whenAll.(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot order follows the parameter order; p1 first, then p2.
                __args [0] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [1] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Three-promise form of the same Java method. Each handle is read directly and kept alive
        /// in finally.
        /// </summary>
        [global::Android.Runtime.Register ("whenAll", "(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenAll (global::Com.Obrevan.Mobile.Concurrent.IPromise p1, global::Com.Obrevan.Mobile.Concurrent.IPromise p2, global::Com.Obrevan.Mobile.Concurrent.IPromise p3)
        {
            const string __id = "whenAll.(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [1] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [2] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::System.GC.KeepAlive (p3);
            }
        }

        /// <summary>
        /// Accepts any System.Collections.IList. JavaList.ToLocalJniHandle produces a local
        /// reference to a java.util.List holding its elements; for a list of three promises, Java
        /// receives one list reference with three elements.
        /// </summary>
        [global::Android.Runtime.Register ("whenAll", "(Ljava/util/List;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenAll (global::System.Collections.IList promises)
        {
            const string __id = "whenAll.(Ljava/util/List;)Lcom/obrevan/mobile/concurrent/Promise;";
            // Created before the try so that the finally block can delete it.
            IntPtr native_promises = global::Android.Runtime.JavaList.ToLocalJniHandle (promises);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_promises);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The list reference is owned here and deleted after the call, as in
                // AsyncResultFromResult.
                JNIEnv.DeleteLocalRef (native_promises);
                global::System.GC.KeepAlive (promises);
            }
        }

        /// <summary>
        /// Same argument shapes as the two-promise WhenAll, but bound to the Java method
        /// whenAllWithAsyncResults.
        /// </summary>
        [global::Android.Runtime.Register ("whenAllWithAsyncResults", "(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenAllWithAsyncResults (global::Com.Obrevan.Mobile.Concurrent.IPromise p1, global::Com.Obrevan.Mobile.Concurrent.IPromise p2)
        {
            const string __id = "whenAllWithAsyncResults.(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [1] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Three-promise variant; slot order and keep-alive handling match the three-promise
        /// WhenAll.
        /// </summary>
        [global::Android.Runtime.Register ("whenAllWithAsyncResults", "(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenAllWithAsyncResults (global::Com.Obrevan.Mobile.Concurrent.IPromise p1, global::Com.Obrevan.Mobile.Concurrent.IPromise p2, global::Com.Obrevan.Mobile.Concurrent.IPromise p3)
        {
            const string __id = "whenAllWithAsyncResults.(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [1] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [2] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::System.GC.KeepAlive (p3);
            }
        }

        /// <summary>
        /// List variant. It converts the IList into a Java list through a local reference, which is
        /// deleted after the call.
        /// </summary>
        [global::Android.Runtime.Register ("whenAllWithAsyncResults", "(Ljava/util/List;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenAllWithAsyncResults (global::System.Collections.IList promises)
        {
            const string __id = "whenAllWithAsyncResults.(Ljava/util/List;)Lcom/obrevan/mobile/concurrent/Promise;";
            IntPtr native_promises = global::Android.Runtime.JavaList.ToLocalJniHandle (promises);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_promises);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_promises);
                global::System.GC.KeepAlive (promises);
            }
        }

        /// <summary>
        /// params lets callers write WhenAny(a, b, c). The three promises arrive as a managed
        /// array, and JNIEnv.NewArray builds a Java Promise array of length 3 from it, passed as
        /// one reference.
        /// </summary>
        [global::Android.Runtime.Register ("whenAny", "([Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenAny (params global::Com.Obrevan.Mobile.Concurrent.IPromise[] promises)
        {
            const string __id = "whenAny.([Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;";
            // The Java array is a local reference owned by this method, handled in the finally
            // block.
            IntPtr native_promises = JNIEnv.NewArray (promises);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_promises);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // After the call, the Java array's elements are copied back into the managed
                // array, so any slot Java changed shows up in the caller's array. Both this copy
                // and the delete are skipped when promises is null.
                if (promises != null) {
                    JNIEnv.CopyArray (native_promises, promises);
                    JNIEnv.DeleteLocalRef (native_promises);
                }
                global::System.GC.KeepAlive (promises);
            }
        }

        /// <summary>
        /// IList overload of whenAny. It converts the list the same way as the IList WhenAll and
        /// deletes the local reference afterwards.
        /// </summary>
        [global::Android.Runtime.Register ("whenAny", "(Ljava/util/List;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenAny (global::System.Collections.IList promises)
        {
            const string __id = "whenAny.(Ljava/util/List;)Lcom/obrevan/mobile/concurrent/Promise;";
            IntPtr native_promises = global::Android.Runtime.JavaList.ToLocalJniHandle (promises);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_promises);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_promises);
                global::System.GC.KeepAlive (promises);
            }
        }

        /// <summary>
        /// Takes two promises whose Java type parameters, T1 and T2, can differ; both are typed
        /// here only as IPromise.
        /// </summary>
        [global::Android.Runtime.Register ("whenBoth", "(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"T1","T2"})]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WhenBoth (global::Com.Obrevan.Mobile.Concurrent.IPromise p1, global::Com.Obrevan.Mobile.Concurrent.IPromise p2)
        {
            const string __id = "whenBoth.(Lcom/obrevan/mobile/concurrent/Promise;Lcom/obrevan/mobile/concurrent/Promise;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [1] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Passes a promise and a settings peer from another namespace, both by direct handle. The
        /// method carries no JavaTypeParameters attribute, so no generic parameters are recorded.
        /// </summary>
        [global::Android.Runtime.Register ("withSettings", "(Lcom/obrevan/mobile/concurrent/Promise;Lnet/selvofen/mc/concurrent/AsyncTaskSettings;)Lcom/obrevan/mobile/concurrent/Promise;", "")]
        public unsafe static global::Com.Obrevan.Mobile.Concurrent.IPromise WithSettings (global::Com.Obrevan.Mobile.Concurrent.IPromise promise, global::Net.Selvofen.MC.Concurrent.AsyncTaskSettings settings)
        {
            const string __id = "withSettings.(Lcom/obrevan/mobile/concurrent/Promise;Lnet/selvofen/mc/concurrent/AsyncTaskSettings;)Lcom/obrevan/mobile/concurrent/Promise;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((promise == null) ? IntPtr.Zero : ((global::Java.Lang.Object) promise).Handle);
                __args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both arguments are kept alive until Java has returned, because only their raw
                // handles were placed in __args.
                global::System.GC.KeepAlive (promise);
                global::System.GC.KeepAlive (settings);
            }
        }

    }
}
