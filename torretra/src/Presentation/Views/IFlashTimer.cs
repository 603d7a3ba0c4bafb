/*
 * Declares a startable, stoppable timer that raises Elapsed at a settable interval.
 */
using System;

namespace torretra.Presentation.Views
{
    public interface IFlashTimer
    {
        event EventHandler Elapsed;

        void SetInterval(double Interval);
        void Start();
        void Stop();
    }
}
