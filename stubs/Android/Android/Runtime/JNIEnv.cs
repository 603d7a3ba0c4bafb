/*
 * Stand-in for Android.Runtime.JNIEnv of Mono.Android: the raw JNI calls of the bindings. There is no
 * Java VM behind it, as the Java SDKs that the bindings wrap cannot be had. Handles are stand-in
 * numbers, each new one above the last; a small table keeps what a handle holds, so a string or an
 * array handed in comes back out (NewString/GetString, NewArray/GetArray/CopyArray), and so do the
 * lists of JavaList/JavaDictionary/JavaCollection. Calls into Java do nothing and answer defaults,
 * or a fresh handle where an object is asked for.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        static long _lastHandle;
        static readonly ConcurrentDictionary<IntPtr, object> _values = new ConcurrentDictionary<IntPtr, object>();

        /// <summary>
        /// A fresh non-zero handle; a value given is kept under it until the handle is deleted.
        /// </summary>
        internal static IntPtr NewHandle(object value = null)
        {
            var handle = (IntPtr)Interlocked.Increment(ref _lastHandle);
            if (value != null)
                _values[handle] = value;
            return handle;
        }

        /// <summary>
        /// What the handle holds, or null; a transferred local reference is deleted once read.
        /// </summary>
        internal static object ValueOf(IntPtr handle, JniHandleOwnership transfer)
        {
            _values.TryGetValue(handle, out var value);
            if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
                _values.TryRemove(handle, out _);
            return value;
        }

        #region References

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return NewHandle(ValueOf(jobject, JniHandleOwnership.DoNotTransfer));
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            _values.TryRemove(jobject, out _);
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            _values.TryRemove(jobject, out _);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value?.Handle ?? IntPtr.Zero;
        }

        #endregion

        #region Strings and arrays

        public static IntPtr NewString(string text)
        {
            return text == null ? IntPtr.Zero : NewHandle(text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            return ValueOf(value, transfer) as string;
        }

        public static IntPtr NewArray<T>(T[] array)
        {
            return array == null ? IntPtr.Zero : NewHandle(array.Clone());
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (!(ValueOf(array_ptr, transfer) is Array source))
                return null;
            var array = Array.CreateInstance(element_type, source.Length);
            Array.Copy(source, array, source.Length);
            return array;
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (ValueOf(src, JniHandleOwnership.DoNotTransfer) is Array source)
                Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (ValueOf(dest, JniHandleOwnership.DoNotTransfer) is Array target)
                Array.Copy(src, target, Math.Min(src.Length, target.Length));
        }

        #endregion

        #region Classes and methods

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return NewHandle();
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            return NewHandle();
        }

        /// <summary>
        /// No Java class can be asked, so every object passes the invokers' type check.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            return true;
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return null;
        }

        public static string GetJniName(Type type)
        {
            var register = (RegisterAttribute)Attribute.GetCustomAttribute(type, typeof(RegisterAttribute), false);
            return register?.Name;
        }

        #endregion

        #region Calls into Java

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod)
        {
            return false;
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return false;
        }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod)
        {
            return 0;
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod)
        {
            return NewHandle();
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return NewHandle();
        }

        #endregion
    }
}
