/*
 * Stand-in for Java.Interop.TypeManager of Mono.Android: the Java package to .NET type mappings that
 * a binding registers. No Java side asks for a .NET type here, so registering keeps nothing; a
 * mapping list holds "java/name:.NET type name" entries.
 */
using System;
using System.Linq;

namespace Java.Interop
{
    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
        }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            return mappings.Select(m => m.Split(':')).FirstOrDefault(m => m.Length == 2 && m[0] == javaType)?[1];
        }
    }
}
