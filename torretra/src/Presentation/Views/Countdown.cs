/*
 * Counts down to a target time and raises Tick about once per second with the remaining TimeSpan
 * and a display string. SetTargetTime must come before Start, which throws while the target is
 * still DateTime.MinValue. SetTargetTime and FormatOutputToggle raise Tick at once, so the display
 * updates without waiting for the timer. Start subscribes to the timer's Elapsed event and Stop
 * unsubscribes, so the two calls are meant to alternate. The display format depends on flags kept
 * in the settings service.
 */
using System;
using System.Timers;
using torretra.Services.HelperService;
using torretra.Services.Settings;

namespace torretra.Presentation.Views
{
	public class Countdown : ICountdown
	{
		private DateTime _TargetTime;
		private readonly IHelperService _HelperService;
		private readonly ISettingsService _SettingsService;
		private readonly ICdTimer _Timer;

		public event EventHandler<CountDownEventArgs> Tick;
		private readonly int _TickIntervalMilliseconds = 1000;

		public Countdown(ICdTimer Timer, IHelperService HelperService, ISettingsService SettingsService)
		{
			_Timer = Timer;
			_HelperService = HelperService;
			_SettingsService = SettingsService;

			// The interval is in milliseconds, so 1000 gives one tick per second.
			_Timer.SetInterval(_TickIntervalMilliseconds);
		}

		public void SetTargetTime(DateTime TargetTime)
		{
			_TargetTime = TargetTime;
			InvokeTick();
		}

		public void Start()
		{
			if (_TargetTime == DateTime.MinValue)
			{
				throw new Exception("CountDown.cs TargetTime not set.");
			}

			_Timer.Elapsed += TimerOnElapsed;
			_Timer.Start();
		}

		private void TimerOnElapsed(object Sender, EventArgs E)
		{
			InvokeTick();
		}

		public void FormatOutputToggle()
		{
			_SettingsService.FormatAsDate = !_SettingsService.FormatAsDate;
			_SettingsService.HasUsedFormatOutputToggle = true;
			InvokeTick();
		}

		// Invoke Tick 'button' (regularly repeated by timer) and calc/format output values
		private void InvokeTick()
		{
			var timeTick = TimeDifference();

			Tick?.Invoke(this,
				new CountDownEventArgs
				{
					CountdownTick = timeTick,
					FormattedOutput = FormatOutput(timeTick)
				});
		}

		private TimeSpan TimeDifference()
		{
			// The result is positive before the target and negative after it; for a target of
			// 12:00 and a current time of 11:59:30, it is +30 seconds.
			return _TargetTime - _HelperService.Now().DateTime;
		}

		private string FormatOutput(TimeSpan Tick)
		{
			// Until the user first toggles the format, more than 24 hours remaining shows the
			// date. After that, FormatAsDate alone decides.
			if (!_SettingsService.HasUsedFormatOutputToggle && Tick > TimeSpan.FromDays(1))
			{
				// Display targetTime as a date until Countdown is < 24Hrs
				return _TargetTime.ToString("g");
			}

			if (!_SettingsService.FormatAsDate)
			{
				// Display targetTime as a Countdown 
				return FormatAsCountdown(Tick);
			}

			// Display Countdown targetTime as a date 
			return _TargetTime.ToString("g");
		}


		private static string FormatAsCountdown(TimeSpan Tick)
		{
			// Flip negative Countdown Tick to positive - convert overdue countdown to elapsed.
			if (Tick.TotalSeconds < 0)
			{
				Tick *= -1;
			}

			// For 1 day, 2 h, 3 min and 4 s the output is "01:02:03:04". Under a day, days are
			// dropped, giving "02:03:04". Being 90 s overdue shows "00:01:30".
			if (Tick.Days > 0)
			{
				return $"{Tick:dd':'hh':'mm':'ss''}";
			}

			if (Tick.Hours > 0)
			{
				return $"{Tick:hh':'mm':'ss''}";
			}

			if (Tick.Minutes > 0)
			{
				return $"{Tick:hh':'mm':'ss''}";
			}

			if (Tick.Seconds >= 0)
			{
				return $"{Tick:hh':'mm':'ss''}";
			}

			return string.Empty;
		}

		public void Stop()
		{
			// Remove Elapsed EventHandler before Stopping timer to avoid duplicate references.
			_Timer.Elapsed -= TimerOnElapsed;
			_Timer.Stop();
		}
	}

	public class CountDownEventArgs : EventArgs
	{
		public TimeSpan CountdownTick { get; set; }
		public string FormattedOutput { get; set; }
	}
}
