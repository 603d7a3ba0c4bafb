/*
 * A slide-to-toggle control: the user drags a thumb along a track to switch between "closed" and
 * "open". The host supplies the Thumb, TrackBar and FillBar views. On each usable size change they
 * are re-added as layers beneath a faint overlay that receives pan gestures. During a drag the
 * thumb and fill bar follow the finger. On release, the thumb's position decides the state, raises
 * SlideCompleted and animates the thumb to that state's end.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    using Rectangle = Xamarin.Forms.Rectangle;
    using View = Xamarin.Forms.View;

	public class SlideButton : AbsoluteLayout
	{
		public string LockState
		{
			get => (string)base.GetValue(LockStateProperty);
			set => base.SetValue(LockStateProperty, value);
		}

		/// <summary>
		/// Passes the new value on as text. SetButtonState ignores anything other than "closed" or
		/// "open".
		/// </summary>
		private static void LockStatePropertyChanged(BindableObject Bindable, object OldValue, object NewValue)
		{
            if (NewValue != OldValue)
            {
                ((SlideButton)Bindable).SetButtonState(NewValue?.ToString());
            }
		}
		
		public View Thumb
		{
			get => (View)GetValue(ThumbProperty);
			set => SetValue(ThumbProperty, value);
		}

		public View TrackBar
		{
			get => (View)GetValue(TrackBarProperty);
			set => SetValue(TrackBarProperty, value);
		}

		public View FillBar
		{
			get => (View)GetValue(FillBarProperty);
			set => SetValue(FillBarProperty, value);
		}

		public event EventHandler SlideCompleted;

		public SlideButton()
		{
			_PanGesture = new PanGestureRecognizer();
			_PanGesture.PanUpdated += OnPanGestureUpdated;
			
			SizeChanged += OnSizeChanged;
			
			// At opacity 0.05 the overlay is nearly invisible. It is added last in OnSizeChanged,
			// so it sits on top and catches every pan.
			_GestureListener = new ContentView
			{
				BackgroundColor = Color.White,
				Opacity = 0.05
			};
			
			_GestureListener.GestureRecognizers.Add(_PanGesture);
		}

		private readonly PanGestureRecognizer _PanGesture;

		/// <summary>
		/// Only updates the field. The thumb moves to match on the next size change, through
		/// SetButtonOnStartPosition. Null, the empty default and unknown strings keep the previous
		/// state.
		/// </summary>
		private void SetButtonState(string LockState)
        {
            switch (LockState)
            {
                case "closed":
                    _lockState = "closed";
                    break;
                case "open":
                    _lockState = "open";
                    break;
            }
        }

		private async void OnPanGestureUpdated(object Sender, PanUpdatedEventArgs E)
		{
			if (Thumb == null || TrackBar == null || FillBar == null)
			{
				return;
			}

			switch (E.StatusType)
			{
				case GestureStatus.Started:
				{
					await TrackBar.FadeTo(FADE_EFFECT, ANIM_LENGTH);
				}
					break;
				case GestureStatus.Running:
				{
					// If no state has been set yet, neither case runs and the thumb reuses the
					// last _XPos.
					switch (_lockState)
					{
						case "closed":
						{
							// Dragging starts from the left edge and is clamped to [0, Width -
							// Thumb.Width]. For example, with Width 300 and a thumb 60 wide, the
							// thumb stops at 240. The fill then reaches the thumb's centre, giving
							// a width of _XPos + 30.
							_XPos = GetXPos(E.TotalX);
							if (_XPos > Width - Thumb.Width)
							{
								_XPos = Width - Thumb.Width;
							}
							AbsoluteLayout.SetLayoutBounds(FillBar, new Rectangle(0, 0, _XPos + Thumb.Width / 2f, Height));
						}
							break;
						case "open":
						{
							// Dragging starts from _XEnd, so a leftward drag has a negative
							// TotalX. For example, with _XEnd 240 and TotalX -100, _XPos is 140.
							// The fill then spans from the thumb's centre (x 170) with width 240 -
							// 140 + 30 = 130.
							_XPos = GetXPos(E.TotalX + _XEnd);
							AbsoluteLayout.SetLayoutBounds(FillBar, new Rectangle(_XPos + Thumb.Width / 2f, 0, _XEnd - _XPos + Thumb.Width / 2f, Height));
						}
							break;
					}
					Thumb.TranslationX = _XPos;
				}
					break;
				case GestureStatus.Completed:
				{
					// Ending within 10 units of the right end opens the switch; ending exactly at
					// 0 closes it. Anywhere between keeps the old state, and the thumb animates
					// back to that state's end. For example, with Width 300 and a thumb 60 wide,
					// any LastX of 230 or more opens.
					var LastX = Thumb.TranslationX;
					
					//Первоначальное состояние.
					AbsoluteLayout.SetLayoutBounds(FillBar, new Rectangle(0, 0, 0, Height));

					//Закрываем/Открываем переключатель.
					if (LastX >= Width - Thumb.Width - 10)
					{
						_lockState = "open";
						
						SlideCompleted?.Invoke(this, new SlideButtonEventArgs(_lockState));
						
						Thumb.TranslationX = _XEnd;
					}

					if (LastX == 0)
					{
						_lockState = "closed";

						SlideCompleted?.Invoke(this, new SlideButtonEventArgs(_lockState));
						
						Thumb.TranslationX = _XStart;
					}

					// Any state other than "closed" animates the thumb to _XEnd.
					await Task.WhenAll
					(
						TrackBar.FadeTo(1.0f, ANIM_LENGTH),
						Thumb.TranslateTo(_lockState == "closed" ? _XStart : _XEnd, 0, 100, Easing.CubicIn)
					);
				}
					break;
			}
		}

		private static double GetXPos(double TotalX)
        {
            return Math.Max(0, TotalX);
    	}

        /// <summary>
        /// Skipped until the control has a real size and all three views are set. Rebuilding the
        /// children fixes the z-order: track, fill, thumb, then the overlay.
        /// </summary>
        private void OnSizeChanged(object Sender, EventArgs E)
        {
            if (Width == 0 || Height == 0)
            {
                return;
            }
			
			if (Thumb == null || TrackBar == null || FillBar == null)
			{
				return;
			}
			
			//AbsoluteLayout Reset
			Children.Clear();
			
            //TRACKBAR
            SetLayoutFlags(TrackBar, AbsoluteLayoutFlags.SizeProportional);
            SetLayoutBounds(TrackBar, new Rectangle(0, 0, 1, 1));
            Children.Add(TrackBar);

			//FILLBAR
			SetLayoutFlags(FillBar, AbsoluteLayoutFlags.None);
			SetLayoutBounds(FillBar, new Rectangle(0, 0, 0, Height));
			Children.Add(FillBar);
			
			//THUMB
            SetLayoutFlags(Thumb, AbsoluteLayoutFlags.None);
            // The thumb is one fifth of the control's width and its full height.
            SetLayoutBounds(Thumb, new Rectangle(0, 0, Width / 5.0f, Height));
            Children.Add(Thumb);
			
			//GESTURE LISTENER
			SetLayoutFlags(_GestureListener, AbsoluteLayoutFlags.SizeProportional);
			SetLayoutBounds(_GestureListener, new Rectangle(0, 0, 1, 1));
			Children.Add(_GestureListener);

			_XStart = 0;
			// The thumb's rightmost translation, at which its right edge meets the control's edge.
			_XEnd = Width - Thumb.Width;

            SetButtonOnStartPosition();
        }
		
		private readonly View _GestureListener;
		private const double FADE_EFFECT = 0.5;
		private const uint ANIM_LENGTH = 50;
		
		private string _lockState;

		/// <summary>
		/// An unknown state leaves the thumb where it is. SlideCompleted is raised here whether or
		/// not the state changed, possibly with a null state.
		/// </summary>
		private void SetButtonOnStartPosition()
		{
			Thumb.TranslationX = _lockState switch
			{
				"closed" => _XStart,
				"open" => _XEnd,
				_ => Thumb.TranslationX
			};

			SlideCompleted?.Invoke(this, new SlideButtonEventArgs(_lockState));
		}
		
		/// <summary>
		/// Defaults to an empty string, which SetButtonState ignores.
		/// </summary>
		public static readonly BindableProperty LockStateProperty =
			BindableProperty.Create(nameof(LockState), typeof(string), typeof(SlideButton), string.Empty, BindingMode.OneWay, null, LockStatePropertyChanged);

		public static readonly BindableProperty ThumbProperty =
			BindableProperty.Create(nameof(Thumb), typeof(View), typeof(SlideButton), null, BindingMode.OneWay);
		
		public static readonly BindableProperty TrackBarProperty =
			BindableProperty.Create(nameof(TrackBar), typeof(View), typeof(SlideButton), null, BindingMode.OneWay);
		
		public static readonly BindableProperty FillBarProperty =
			BindableProperty.Create(nameof(FillBar), typeof(View), typeof(SlideButton), null, BindingMode.OneWay);
        
        private double _XPos;
        private double _XStart;
        private double _XEnd;
	}

	public class SlideButtonEventArgs : EventArgs
    {
        public string LockState { get; set; }
        
        public SlideButtonEventArgs(string LockState)
        {
            this.LockState = LockState;
        }
    }
}
