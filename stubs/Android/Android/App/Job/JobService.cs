/*
 * Stand-in for Android.App.Job.JobService and JobParameters of Mono.Android: the base of a bound
 * scheduled job, and the parameters of one run.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App.Job
{
    [Register("android/app/job/JobService", DoNotGenerateAcw = true)]
    public abstract class JobService : Service
    {
        protected JobService(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public abstract bool OnStartJob(JobParameters @params);

        public abstract bool OnStopJob(JobParameters @params);
    }

    [Register("android/app/job/JobParameters", DoNotGenerateAcw = true)]
    public sealed class JobParameters : Java.Lang.Object
    {
        public JobParameters(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
