/*
 * Stand-in for the Android.Views.InputMethods namespace of Mono.Android. A renderer of the Android
 * head names it in a using and takes no type from it; this type only keeps the namespace present.
 */
namespace Android.Views.InputMethods
{
    internal static class Namespace
    {
    }
}
