/*
 * Stand-in for the GoogleGson binding (com.google.gson): Gson, JsonElement and TypeAdapter, opaque
 * Java objects that the Obrevan relay frames pass on, and the type adapter factory interface that one
 * of them implements.
 */
using System;
using Android.Runtime;
using Google.Gson.Reflect;

namespace Google.Gson
{
    [Register("com/google/gson/Gson", DoNotGenerateAcw = true)]
    public sealed class Gson : Java.Lang.Object
    {
        public Gson(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("com/google/gson/JsonElement", DoNotGenerateAcw = true)]
    public class JsonElement : Java.Lang.Object
    {
        public JsonElement(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("com/google/gson/TypeAdapter", DoNotGenerateAcw = true)]
    public class TypeAdapter : Java.Lang.Object
    {
        public TypeAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("com/google/gson/TypeAdapterFactory", "", "Google.Gson.ITypeAdapterFactoryInvoker")]
    public interface ITypeAdapterFactory : IJavaObject
    {
        TypeAdapter Create(Gson gson, TypeToken type);
    }
}
