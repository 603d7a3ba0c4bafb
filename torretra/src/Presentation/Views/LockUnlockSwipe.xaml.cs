/*
 * Builds a slide-to-open/close control inside an AbsoluteLayout from three caller-supplied views:
 * a track, a fill bar and a thumb. Each size change rebuilds the children, with a transparent
 * full-size overlay carrying the pan recognizer on top, and records the thumb's travel range.
 * While dragging, the thumb offset and the fill bar's bounds and opacity follow the pan. On
 * release the control raises SlideCompleted when the thumb reached the opposite end, then animates
 * the thumb to the end matching LockState.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LockUnlockSwipe : AbsoluteLayout
	{
		/// <summary>
		/// Transparent overlay added last in OnSizeChanged, so it sits above the thumb; it holds
		/// _PanGesture.
		/// </summary>
		private readonly View _GestureListener;
		/// <summary>
		/// Track opacity while a drag is in progress.
		/// </summary>
		private const double FADE_EFFECT = 0.5;
		/// <summary>
		/// Duration in milliseconds of the track fade out and back in.
		/// </summary>
		private const uint ANIM_LENGTH = 50;

		public static readonly BindableProperty LockStateProperty = BindableProperty.Create(
			propertyName: "LockState",
			returnType: typeof(ViewModels.LockButtonState),
			declaringType: typeof(LockUnlockSwipe),
			defaultValue: ViewModels.LockButtonState.Closed,
			defaultBindingMode: BindingMode.OneWayToSource,
			validateValue: null,
			propertyChanged: LockStatePropertyChanged
		);

		public ViewModels.LockButtonState LockState
		{
			get => (ViewModels.LockButtonState)GetValue(LockStateProperty);
			set => SetValue(LockStateProperty, value);
		}

		/// <summary>
		/// Any assignment of LockState, including one from a binding, snaps the thumb to its
		/// matching end without animation.
		/// </summary>
		private static void LockStatePropertyChanged(BindableObject Bindable, object Oldvalue, object Newvalue)
		{
			((LockUnlockSwipe)Bindable).SetButtonOnStartPosition();
		}

		public static readonly BindableProperty ThumbProperty = BindableProperty.Create(
			propertyName: "Thumb",
			returnType: typeof(View),
			declaringType: typeof(LockUnlockSwipe),
			defaultValue: default(View),
			defaultBindingMode: BindingMode.OneWayToSource
		);

		public View Thumb
		{
			get => (View)GetValue(ThumbProperty);
			set => SetValue(ThumbProperty, value);
		}

		public static readonly BindableProperty TrackBarProperty = BindableProperty.Create(
			propertyName: "TrackBar",
			returnType: typeof(View),
			declaringType: typeof(LockUnlockSwipe),
			defaultValue: default(View),
			defaultBindingMode: BindingMode.OneWayToSource
		);

		public View TrackBar
		{
			get => (View)GetValue(TrackBarProperty);
			set => SetValue(TrackBarProperty, value);
		}

		public static readonly BindableProperty FillBarProperty = BindableProperty.Create(
			propertyName: "FillBar",
			returnType: typeof(View),
			declaringType: typeof(LockUnlockSwipe),
			defaultValue: default(View),
			defaultBindingMode: BindingMode.OneWayToSource
		);

		public View FillBar
		{
			get => (View)GetValue(FillBarProperty);
			set => SetValue(FillBarProperty, value);
		}

		public event EventHandler SlideCompleted;
		public event EventHandler<PanUpdatedEventArgs> IsSwiping;

		public LockUnlockSwipe()
		{
			InitializeComponent();
			_PanGesture.PanUpdated += OnPanGestureUpdated;
			this.SizeChanged += OnSizeChanged;
			_GestureListener = new ContentView()
			{
				BackgroundColor = Color.Transparent
			};
			// The recognizer sits on the full-size overlay rather than on the thumb, so a drag can
			// start anywhere on the control.
			_GestureListener.GestureRecognizers.Add(_PanGesture);
		}

		private readonly PanGestureRecognizer _PanGesture = new PanGestureRecognizer();
		private async void OnPanGestureUpdated(object Sender, PanUpdatedEventArgs E)
		{
			// Pans are ignored until all three parts are assigned.
			if (Thumb is null || TrackBar is null || FillBar is null) return;

			switch (E.StatusType)
			{
				case GestureStatus.Started:
					IsSwiping?.Invoke(this, new PanUpdatedEventArgs(GestureStatus.Started, 1));
					await TrackBar.FadeTo(FADE_EFFECT, ANIM_LENGTH);
					break;
				case GestureStatus.Running:
					switch (LockState)
					{
						case ViewModels.LockButtonState.Open:
							// In the Open state the drag starts from the right end, so a leftward
							// pan (negative TotalX) moves the thumb back; e.g. _XEnd 252 and
							// TotalX -100 give 152.
							_XPos = GetXPos(E.TotalX + _XEnd);
							if (_XPos > _XEnd) _XPos = _XEnd;
							// The fill spans from the thumb's left edge to the right end, and its
							// opacity grows by 0.01 per unit dragged, reaching 1 at 100.
							AbsoluteLayout.SetLayoutBounds(FillBar, new Rectangle(_XPos, 0, _XEnd - _XPos + Thumb.Width, this.Height));
							FillBar.Opacity = (_XEnd - _XPos) < 100 ? (_XEnd - _XPos)*0.01 : 1.0;
							break;
						case ViewModels.LockButtonState.Closed:
							_XPos = GetXPos(E.TotalX);
							// Keeps the thumb's right edge inside the control.
							if (_XPos > (this.Width - Thumb.Width)) _XPos = (this.Width - Thumb.Width);
							AbsoluteLayout.SetLayoutBounds(FillBar, new Rectangle(0, 0, _XPos + Thumb.Width, this.Height));
							FillBar.Opacity = _XPos < 100.0 ? _XPos*0.01 : 1;
							break;
					}
					// If LockState is neither Open nor Closed, the thumb keeps the _XPos from the
					// previous update.
					Thumb.TranslationX = _XPos;
					break;
				case GestureStatus.Completed:
					IsSwiping?.Invoke(this, new PanUpdatedEventArgs(GestureStatus.Completed, 0));
					var lastX = Thumb.TranslationX;
					AbsoluteLayout.SetLayoutBounds(FillBar, new Rectangle(0, 0, 0, this.Height));
					// A release within 10 units of the right end counts as reaching it; e.g. width
					// 300 and thumb width 48 give a threshold of 242.
					if (lastX >= (this.Width - Thumb.Width) - 10.0 && LockState != ViewModels.LockButtonState.Open)
					{
						SlideCompleted?.Invoke(this, new SlideCompletedEventArgs(ViewModels.LockButtonState.Open));
						Thumb.TranslationX = _XEnd;
					}

					// Closing needs the thumb at exactly 0, which GetXPos produces whenever the
					// pan goes past the left edge.
					if (lastX == 0 && LockState != ViewModels.LockButtonState.Closed)
					{
						SlideCompleted?.Invoke(this, new SlideCompletedEventArgs(ViewModels.LockButtonState.Closed));
						Thumb.TranslationX = _XStart;
					}

					// The target end is read after the SlideCompleted handlers have run, so unless
					// LockState changed, the thumb animates back to the end it started from.
					await Task.WhenAll(
						TrackBar.FadeTo(1, ANIM_LENGTH),
						Thumb.TranslateTo(LockState == ViewModels.LockButtonState.Closed ? _XStart : _XEnd, 0, 100, Easing.CubicIn)
						);
					break;
				case GestureStatus.Canceled:
					break;
			}
		}


		private double _XPos = 0.0;
		private double _XStart = 0.0;
		private double _XEnd = 0.0;

		/// <summary>
		/// Clamps negative offsets to 0 so the thumb never moves past the left edge.
		/// </summary>
		private static double GetXPos(double TotalX)
		{
			return Math.Max(0, TotalX);
		}

		private void OnSizeChanged(object Sender, EventArgs E)
		{
			if (Width == 0 || Height == 0) return;

			if (Thumb is null || TrackBar is null || FillBar is null) return;

			// Children are rebuilt on each size change, so their order, and thus their stacking,
			// is track, fill, thumb, overlay.
			Children.Clear();

			AbsoluteLayout.SetLayoutFlags(TrackBar, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(TrackBar, new Rectangle(0, 0, 1, 1));

			Children.Add(TrackBar);

			AbsoluteLayout.SetLayoutFlags(FillBar, AbsoluteLayoutFlags.None);
			AbsoluteLayout.SetLayoutBounds(FillBar, new Rectangle(0, 0, 0, Height));

			Children.Add(FillBar);

			AbsoluteLayout.SetLayoutFlags(Thumb, AbsoluteLayoutFlags.None);
			// The thumb gets a fixed width of 48 and the full height.
			AbsoluteLayout.SetLayoutBounds(Thumb, new Rectangle(0, 0, (48), this.Height));

			Children.Add(Thumb);

			AbsoluteLayout.SetLayoutFlags(this._GestureListener, AbsoluteLayoutFlags.All);
			AbsoluteLayout.SetLayoutBounds(this._GestureListener, new Rectangle(0, 0, 1, 1));

			Children.Add(this._GestureListener);

			this._XStart = 0;
			// The right end of travel is computed from the thumb's current Width.
			this._XEnd = Width - Thumb.Width;

			SetButtonOnStartPosition();
		}

		private void SetButtonOnStartPosition()
		{
			Thumb.TranslationX = LockState switch
			{
				ViewModels.LockButtonState.Open => _XEnd,
				ViewModels.LockButtonState.Closed => _XStart,
				_ => Thumb.TranslationX,
			};
		}
	}
}
