using System;

namespace torretra.Pages.Custom.CountDownTimer
{
    public interface ICdTimer
    {
        event EventHandler Elapsed;

        void SetInterval(double Interval);
        void Start();
        void Stop();
    }
}
