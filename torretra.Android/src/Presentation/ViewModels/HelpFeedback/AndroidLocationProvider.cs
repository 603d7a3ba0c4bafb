/*
 * Declares a callback type whose handlers receive one boolean argument.
 */
using Android.Content;
using Android.Locations;
using Xamarin.Essentials;

namespace torretra.Android.Presentation.ViewModels.HelpFeedback
{
    public delegate void OnAndroidProviderChanged(bool IsLocationEnabled);
}
