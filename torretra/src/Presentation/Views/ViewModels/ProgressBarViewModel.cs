/*
 * Shows a rental's progress between a start and end time as a filling bar, a countdown text and a
 * flashing effect near the end. InitProgressBar resets both timers, then subscribes to the
 * countdown and starts it toward the end time. Each tick updates the remaining-time text and
 * recomputes the fill and its colour. From 90 percent the flash timer toggles Opacity, and at 100
 * percent the countdown is stopped and the text is fixed at the end value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Presentation.Views.ViewModels
{
    public class ProgressBarViewModel : Presentation.ViewModels.BaseViewModel
    {
        private readonly ICountdown _Countdown;
        private readonly IFlashTimer _FlashTimer;

        private readonly Color _ColorSuccess = Color.FromHex("#64BC26");
        private readonly Color _ColorWarning = Color.FromHex("#FD9900");
        private readonly Color _ColorDanger = Color.FromHex("#FF1515");
        private readonly Color _ColorGray = Color.FromHex("#707070");
        private const string COUNTDOWN_END_TIME = "00:00:00";

        private string _RemainingTime;
        private string _LastCountdownTick = COUNTDOWN_END_TIME;
        private double _ProgressBarFilled;
        private Color _ProgressBarFillColor;
        private double _RentalTime;
        private DateTime _From;
        private DateTime _Until;
        private double _Opacity = 1;
        public bool FlashStarted;

        public string RemainingTime
        {
            get => _RemainingTime;
            set => SetProperty(ref _RemainingTime, value);
        }

        public double ProgressBarFilled
        {
            get => _ProgressBarFilled;
            set => SetProperty(ref _ProgressBarFilled, value);
        }

        public Color ProgressBarFillColor
        {
            get => _ProgressBarFillColor;
            set => SetProperty(ref _ProgressBarFillColor, value);
        }

        public double Opacity
        {
            get => _Opacity;
            set => SetProperty(ref _Opacity, value);
        }

        public ICommand ToggleCountdownOutput { get; set; }

        public ProgressBarViewModel(ICountdown Countdown, IFlashTimer FlashTimer)
        {
            _Countdown = Countdown;
            _FlashTimer = FlashTimer;

            // While flashing, a tap switches the text between the end value and the end time in
            // the culture's general short format; below 100 percent the next tick overwrites it.
            // The countdown's own format toggle runs on every tap.
            ToggleCountdownOutput = new Command(() =>
            {
                if (FlashStarted)
                {
                    RemainingTime = RemainingTime == COUNTDOWN_END_TIME ? _Until.ToString("g") : COUNTDOWN_END_TIME;
                }

                _Countdown.FormatOutputToggle();
            });
        }

        public void InitProgressBar(DateTime From, DateTime Until)
        {
            _From = From;
            _Until = Until;
            SetProperties();
            StartCountdownTimer();
        }

        /// <summary>
        /// Stopping and unsubscribing both timers here lets InitProgressBar be called again without
        /// doubled handlers. The text starts at the last tick seen, which is the end value at
        /// first.
        /// </summary>
        private void SetProperties()
        {
            _RentalTime = (_Until - _From).TotalSeconds;
            ProgressBarFillColor = _ColorGray;
            SetRemainingTime();
            if (_Countdown != null)
            {
                _Countdown.Stop();
                _Countdown.Tick -= CountdownOnTick;
            }

            if (_FlashTimer == null) return;

            _FlashTimer.Stop();
            _FlashTimer.Elapsed -= FlashOnTick;
            FlashStarted = false;
        }

        private void StartCountdownTimer()
        {
            _Countdown.Tick += CountdownOnTick;
            _Countdown.SetTargetTime(_Until);
            _Countdown.Start();
        }

        private async void CountdownOnTick(object Sender, CountDownEventArgs E)
        {
            _LastCountdownTick = E.FormattedOutput;
            SetRemainingTime();
            await SetProgressBar(E);
        }

        private void SetRemainingTime()
        {
            RemainingTime = _LastCountdownTick;
        }

        [SuppressMessage("ReSharper", "StringLiteralTypo")]
        private Task SetProgressBar(CountDownEventArgs E)
        {
            // The tick's TimeSpan is subtracted from the total rental seconds to get the elapsed
            // share. Example: a 3600 s rental with a tick of 900 s gives 100/3600 × 2700 = 75, so
            // the bar is 0.75 full and the floor of 75 picks the warning colour.
            var percentPerSecond = 100 / _RentalTime;
            var progress = percentPerSecond * (_RentalTime - E.CountdownTick.TotalSeconds);

            ProgressBarFilled = progress / 100;
            var progressPercent = (int)Math.Floor(progress);
            // Progress of 0 or below matches no case and keeps the current colour, which is gray
            // after init.
            switch (progressPercent)
            {
                case < 90 and >= 75:
                    ProgressBarFillColor = _ColorWarning;
                    break;

                case < 75 and > 0:
                    ProgressBarFillColor = _ColorSuccess;
                    break;

                case >= 90 and < 100:
                    ProgressBarFillColor = _ColorDanger;
                    StartFlashTimer();
                    break;

                // At 100 percent or more the countdown handler is removed and the text is pinned
                // to the end value.
                case >= 100:
                    ProgressBarFillColor = _ColorDanger;
                    StartFlashTimer();
                    _Countdown.Stop();
                    _Countdown.Tick -= CountdownOnTick;
                    _LastCountdownTick = COUNTDOWN_END_TIME;
                    SetRemainingTime();
                    break;
            }

            return Task.CompletedTask;
        }

        private void StartFlashTimer()
        {
            // The guard keeps repeated ticks in the danger band from adding the handler again.
            if (FlashStarted) return;

            _FlashTimer.Elapsed += FlashOnTick;
            _FlashTimer.SetInterval(350);
            _FlashTimer.Start();
            FlashStarted = true;
        }

        private void FlashOnTick(object Sender, EventArgs E)
        {
            Opacity = Opacity >= 1 ? 0.5 : 1;
        }

        public void StopProgressBar()
        {
            _Countdown.Stop();
            _Countdown.Tick -= CountdownOnTick;
            _FlashTimer.Stop();
            _FlashTimer.Elapsed -= FlashOnTick;
            FlashStarted = false;
        }
    }
}
