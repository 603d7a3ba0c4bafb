/*
 * Stand-in for the Javax.Security namespace of Mono.Android. The Obrevan wrapper names it in a using
 * and takes no type from it; this type only keeps the namespace present.
 */
namespace Javax.Security
{
    internal static class Namespace
    {
    }
}
