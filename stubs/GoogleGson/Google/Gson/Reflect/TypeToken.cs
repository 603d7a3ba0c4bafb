/*
 * Stand-in for Google.Gson.Reflect.TypeToken of the GoogleGson binding: an opaque Java object that a
 * type adapter factory takes.
 */
using System;
using Android.Runtime;

namespace Google.Gson.Reflect
{
    [Register("com/google/gson/reflect/TypeToken", DoNotGenerateAcw = true)]
    public class TypeToken : Java.Lang.Object
    {
        public TypeToken(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
