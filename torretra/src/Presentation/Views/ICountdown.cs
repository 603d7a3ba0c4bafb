/*
 * Counts down to a target time, raising Tick events and toggling its output format.
 */
using System;

namespace torretra.Presentation.Views
{
    public interface ICountdown
    {
        void SetTargetTime(DateTime TargetTime);
        void Start();
        void Stop();
        void FormatOutputToggle();

        event EventHandler<CountDownEventArgs> Tick;
    }
}
