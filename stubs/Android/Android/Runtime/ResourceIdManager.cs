/*
 * Stand-in for Android.Runtime.ResourceIdManager and GeneratedEnumAttribute of Mono.Android. On a
 * phone UpdateIdValues fixes up library resource ids; the app's ids here are the ones aapt gave,
 * so there is nothing to update.
 */
using System;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
