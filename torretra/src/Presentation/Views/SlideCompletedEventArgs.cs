/*
 * Wraps a LockButtonState value as EventArgs so event handlers can receive it.
 */
using System;
using torretra.Presentation.Views.ViewModels;
namespace torretra.Presentation.Views
{
	public class SlideCompletedEventArgs : EventArgs
	{
		/// <summary>
		/// The public setter lets handlers replace the state after construction.
		/// </summary>
		public LockButtonState LockState { get; set; }

		public SlideCompletedEventArgs(LockButtonState LockState)
		{
			this.LockState = LockState;
		}
	}
}
