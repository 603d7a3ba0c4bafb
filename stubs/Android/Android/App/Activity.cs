/*
 * Stand-in for Android.App.Activity of Mono.Android: a screen of the app, whose lifecycle the OS
 * drives. Here the OS is the phone host: it makes the activity, sets its Intent and calls the
 * lifecycle through Instrumentation (see there). StartActivity and Finish are handed to the OS
 * (SystemServer.Current); OnBackPressed, left as it is, finishes the activity as on a phone.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    public class Activity : Context
    {
        public Activity()
        {
        }

        /// <summary>The intent that started this activity.</summary>
        public Intent Intent { get; set; }

        /// <summary>The app's Application, which is the same for every activity of the process.</summary>
        public Application Application => (Application)Application.Context;

        public bool IsFinishing { get; private set; }

        #region Lifecycle

        protected virtual void OnCreate(Bundle SavedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent Intent)
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void OnRequestPermissionsResult(int RequestCode, string[] Permissions, Permission[] GrantResults)
        {
        }

        #endregion

        public void StartActivity(Type Type)
        {
            StartActivity(new Intent(this, Type));
        }

        public void Finish()
        {
            IsFinishing = true;
            SystemServer.Current?.FinishActivity(this);
        }

        internal void PerformCreate(Bundle SavedInstanceState) => OnCreate(SavedInstanceState);

        internal void PerformStart() => OnStart();

        internal void PerformResume() => OnResume();

        internal void PerformPause() => OnPause();

        internal void PerformStop() => OnStop();

        internal void PerformDestroy() => OnDestroy();

        internal void PerformNewIntent(Intent Intent) => OnNewIntent(Intent);
    }

    /// <summary>
    /// What the OS calls on an activity, one lifecycle step each, on the main thread.
    /// </summary>
    public class Instrumentation
    {
        public void CallActivityOnCreate(Activity Activity, Bundle Icicle) => Activity.PerformCreate(Icicle);

        public void CallActivityOnStart(Activity Activity) => Activity.PerformStart();

        public void CallActivityOnResume(Activity Activity) => Activity.PerformResume();

        public void CallActivityOnPause(Activity Activity) => Activity.PerformPause();

        public void CallActivityOnStop(Activity Activity) => Activity.PerformStop();

        public void CallActivityOnDestroy(Activity Activity) => Activity.PerformDestroy();

        public void CallActivityOnNewIntent(Activity Activity, Intent Intent) => Activity.PerformNewIntent(Intent);
    }
}
