/*
 * Stand-in for Java.Interop.IJavaPeerable and JavaTypeParametersAttribute of Java.Interop: a .NET
 * object with a Java peer, and the Java type parameters of a generic Java member.
 */
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
        }
    }
}
