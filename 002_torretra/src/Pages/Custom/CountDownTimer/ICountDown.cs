using System;

namespace torretra.Pages.Custom.CountDownTimer
{
    public interface ICountDown
    {
        void SetTargetTime(DateTime TargetTime);
        void Start();
        void Stop();

        event EventHandler<CountDownEventArgs> Tick;
    }
}
