/*
 * Stand-in for Firebase.Installations.FirebaseInstallations (package Xamarin.Firebase.Installations):
 * this install's identity at Firebase. No Firebase server can be had, so Delete has nothing to drop.
 */
namespace Firebase.Installations
{
    public sealed class FirebaseInstallations : Java.Lang.Object
    {
        public static FirebaseInstallations Instance { get; } = new FirebaseInstallations();

        public void Delete()
        {
        }
    }
}
