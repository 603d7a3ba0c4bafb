/*
 * Timer that raises Elapsed at a settable interval once started.
 */
using System;

namespace torretra.Presentation.Views
{
    public interface ICdTimer
    {
        event EventHandler Elapsed;

        void SetInterval(double Interval);
        void Start();
        void Stop();
    }
}
