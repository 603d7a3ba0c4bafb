using System;
using System.Timers;

namespace torretra.Presentation.Views
{
	public class CdTimer : ICdTimer
	{
		private Timer _Timer;

		public event EventHandler Elapsed;

		public CdTimer(Timer Timer)
		{
			_Timer = Timer;
			_Timer.Enabled = true;
			_Timer.Elapsed += TimerOnElapsed;
		}

		// Ensure event is fired from scope of this class to avoid timer batches of events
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
		}
	}
}
