/*
 * Platform hook that reports whether location is enabled on Android.
 */
namespace torretra.Framework.CheckLocationStatus
{
    public interface ICheckLocationStatusOnAndroid
    {
        bool IsLocationEnabledOnlyForAndroid();
    }
}
