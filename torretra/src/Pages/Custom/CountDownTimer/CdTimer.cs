/*
 * Wraps a System.Timers.Timer behind ICdTimer and re-raises its Elapsed events with the original
 * sender and arguments. Stop both halts and disposes the wrapped timer.
 */
using System;
using System.Timers;

namespace torretra.Pages.Custom.CountDownTimer
{
    public class CdTimer : ICdTimer
    {
        public event EventHandler Elapsed;
        private Timer _Timer;

        public CdTimer(Timer Timer)
        {
            _Timer = Timer;
            // The timer starts disabled, so no event fires until Start is called.
            _Timer.Enabled = false;
            _Timer.Elapsed += new ElapsedEventHandler(TimerOnElapsed);
        }

        private void TimerOnElapsed(object Sender, EventArgs E)
        {
            Elapsed?.Invoke(Sender, E);
        }

        public void SetInterval(double Interval)
        {
            _Timer.Interval = Interval;
        }

        public void Start()
        {
            _Timer.Start();
        }

        public void Stop()
        {
            _Timer.Stop();
            _Timer.Dispose();
        }
    }
}
