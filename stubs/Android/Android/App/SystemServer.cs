/*
 * The Android stand-in's own: the OS services behind the app's calls, which on a phone live in the
 * system server (activity manager, notification manager). The phone host implements ISystemServer
 * and sets SystemServer.Current before it starts the app; without one these calls do nothing.
 */
using Android.Content;

namespace Android.App
{
    public interface ISystemServer
    {
        /// <summary>Starts the activity the intent names, or hands the intent to it when it runs already.</summary>
        void StartActivity(Context Caller, Intent Intent);

        void FinishActivity(Activity Activity);

        /// <summary>Shows the notification under its id, in place of one shown under the same id.</summary>
        void Notify(int Id, Notification Notification);
    }

    public static class SystemServer
    {
        public static ISystemServer Current { get; set; }
    }
}
