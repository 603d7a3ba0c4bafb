/*
 * Stand-in for Android.Runtime.RegisterAttribute of Mono.Android: the Java name (and for methods the
 * JNI signature and connector) that a binding type or member is bound to. For an interface the
 * connector names its invoker class.
 */
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
        | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
        }

        public string Name { get; }
        public bool DoNotGenerateAcw { get; set; }
    }
}
