/*
 * Drives a once-per-second countdown. Each Elapsed event from the injected timer computes the span
 * from the helper service's Now() to the target and raises Tick with both the raw TimeSpan and a
 * compact text form. SetTargetTime must be called before Start.
 */
using torretra.Services.HelperService;
using System;

namespace torretra.Pages.Custom.CountDownTimer
{
    public class CountDown : ICountDown
    {
        private DateTime _TargetTime;
        private readonly IHelperService _HelperService;
        private readonly ICdTimer _Timer;
        public event EventHandler<CountDownEventArgs> Tick;
        private readonly int _TickIntervalMilliseconds = 1000;

        public CountDown(IHelperService HelperService, ICdTimer Timer)
        {
            _HelperService = HelperService;
            _Timer = Timer;
            _Timer.SetInterval(_TickIntervalMilliseconds);
            _Timer.Elapsed += new EventHandler(TimerOnElapsed);
        }

        public void SetTargetTime(DateTime TargetTime)
        {
            _TargetTime = TargetTime;
        }

        public void Start()
        {
            // DateTime.MinValue is the field's default value, so it marks a target that was never
            // set.
            if (_TargetTime == DateTime.MinValue)
            {
                throw new Exception("CountDown.cs TargetTime not set.");
            }

            _Timer.Start();
        }

        private void TimerOnElapsed(object Sender, EventArgs E)
        {
            TimeSpan TimeDiff = TimeDifference();
            Tick?.Invoke(this, new CountDownEventArgs
            {
                CountdownTick = TimeDiff,
                FormattedOutput = FormatOutput(TimeDiff)
            });
        }

        private string FormatOutput(TimeSpan Tick)
        {
            // After the target has passed, the span is negative; flipping it shows the elapsed
            // time without a sign, so -90 s becomes "1m 30s".
            if (Tick.TotalSeconds < 0)
            {
                Tick *= -1;
            }

            // The largest nonzero unit picks the format, and zero higher units are dropped. For
            // example, 2 h 5 min 3 s gives "2h 5m 3s". Values are not zero-padded.
            if (Tick.Days > 0)
            {
                return string.Format("{0:d'd 'h'h 'm'm 's's'}", Tick);
            }
            else if (Tick.Hours > 0)
            {
                return string.Format("{0:h'h 'm'm 's's'}", Tick);
            }
            else if (Tick.Minutes > 0)
            {
                return string.Format("{0:m'm 's's'}", Tick);
            }
            else if (Tick.Seconds >= 0)
            {
                return string.Format("{0:s's'}", Tick);
            }

            return string.Empty;
        }

        /// <summary>
        /// Positive while the target lies ahead, negative after it.
        /// </summary>
        private TimeSpan TimeDifference()
        {
            return _TargetTime - _HelperService.Now();
        }

        public void Stop()
        {
            // A new delegate still unsubscribes, because delegates compare equal by target and
            // method.
            _Timer.Elapsed -= new EventHandler(TimerOnElapsed);
            _Timer.Stop();
        }
    }

    public class CountDownEventArgs : EventArgs
    {
        public TimeSpan CountdownTick { get; set; }
        public string FormattedOutput { get; set; }
    }
}
