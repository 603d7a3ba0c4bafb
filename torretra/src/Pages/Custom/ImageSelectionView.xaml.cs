/*
 * Lets the user take a camera photo, scales it to fit within 1000 pixels, encodes it as JPEG and
 * exposes the bytes through the two-way bindable SkDataSource property. Tapping the view captures
 * a photo straight away when no image is set. When an image is already set, tapping offers an
 * action sheet to delete or replace it. Each change to SkDataSource pushes the bytes into
 * ImageView, whose Finish and Success events clear IsLoadingImage and set ShowNextImage.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Input;
using FFImageLoading.Forms;
using torretra.Services.Localization;
using Plugin.Media;
using Plugin.Media.Abstractions;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom
{
	[ExcludeFromCodeCoverage]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ImageSelectionView : ContentView
	{
		private readonly ILocalizationService _LocalizationService;
		public ICommand ImageBtn1 { get; set; }

		public ImageSelectionView()
			: base()
		{
			_LocalizationService = new LocalizationService();

			InitializeComponent();
			// InitCommand must assign ImageBtn1 before Initialize hands it to the tap recognizer;
			// in the reverse order the recognizer would get a null command.
			InitCommand();
			Initialize();
		}

		#region Properties

		public static readonly BindableProperty SkDataSourceProperty =
			BindableProperty.Create("SkDataSource", typeof(SKData), typeof(ImageSelectionView), null, BindingMode.TwoWay, null,
									OnSkDataSourceChanged);

		public SKData SkDataSource
		{
			set
			{
				SetValue(SkDataSourceProperty, value);
			}
			get
			{
				return (SKData)GetValue(SkDataSourceProperty);
			}
		}

		/// <summary>
		/// Runs on every SkDataSource change, including those made by the tap command. Null clears
		/// the image; otherwise the stream factory reopens the SKData whenever the image loader
		/// asks for it.
		/// </summary>
		static void OnSkDataSourceChanged(BindableObject bindable, object oldValue, object newValue)
		{
			ImageSelectionView ImageSelection = (ImageSelectionView)bindable;
			SKData newSkDataSource = (SKData)newValue;
			if (newSkDataSource == null)
			{
				ImageSelection.ImageView.Source = null;
			}
			else
			{
				ImageSelection.ImageView.Source = ImageSource.FromStream(() => newSkDataSource.AsStream());
			}
		}

		public static readonly BindableProperty IsLoadingImageProperty =
			BindableProperty.Create("IsLoadingImage", typeof(bool), typeof(ImageSelectionView), false, BindingMode.TwoWay);

		public bool IsLoadingImage
		{
			set { SetValue(IsLoadingImageProperty, value); }
			get { return (bool)GetValue(IsLoadingImageProperty); }
		}

		public static readonly BindableProperty ShowNextImageProperty =
			BindableProperty.Create("ShowNextImage", typeof(bool), typeof(ImageSelectionView), false, BindingMode.TwoWay);

		public bool ShowNextImage
		{
			set { SetValue(ShowNextImageProperty, value); }
			get { return (bool)GetValue(ShowNextImageProperty); }
		}

		#endregion

		private void Initialize()
		{
			GestureRecognizers.Add(new TapGestureRecognizer { Command = ImageBtn1 });

			// The Finish handler clears the loading flag, while ShowNextImage is only set from the
			// Success handler.
			ImageView.Finish += (Sender, Args) => { IsLoadingImage = false; };
			ImageView.Success += (Sender, Args) => { ShowNextImage = true; };
		}

		/// <summary>
		/// Opens the camera or the edit options of the current image.
		/// </summary>
		private void InitCommand()
		{
			ImageBtn1 = new Command(async () =>
			{
				if (SkDataSource != null)
				{
					var LvResult = await Application.Current.MainPage.DisplayActionSheet(
							_LocalizationService.ImageSelectionViewEdit,
							_LocalizationService.ImageSelectionViewCancel, 
							_LocalizationService.ImageSelectionViewDelete,
							new[] { _LocalizationService.ImageSelectionViewNew });

					// Cancel, or dismissing the sheet, matches neither option, so the image stays
					// as it was.
					if (LvResult == _LocalizationService.ImageSelectionViewDelete)
					{
						SkDataSource = null;
						IconLabel.IsVisible = true;
					}
					if (LvResult == _LocalizationService.ImageSelectionViewNew)
					{
						// The old image is cleared before capture. If capture throws, the view
						// ends up with no image and the placeholder icon shown.
						SkDataSource = null;
						IsLoadingImage = true;
						try
						{
							SkDataSource = await TakeImage();
						}
						catch (MediaPermissionException)
						{
							IsLoadingImage = false;
							IconLabel.IsVisible = true;
							await Application.Current.MainPage.DisplayAlert(_LocalizationService.DisplayAlertAttention, _LocalizationService.DamageReportCameraPermissionStatusDenied, 
								_LocalizationService.DisplayAlertOk);
						}
						catch (Exception)
						{
							IsLoadingImage = false;
							IconLabel.IsVisible = true;
						}
					}
				}
				else
				{
					// Hide the placeholder icon while the camera is open; each catch below shows
					// it again.
					IconLabel.IsVisible = false;
					IsLoadingImage = true;

					try
					{
						SkDataSource = await TakeImage();
					}
					catch (MediaPermissionException)
					{
						IsLoadingImage = false;
						IconLabel.IsVisible = true;
						await Application.Current.MainPage.DisplayAlert(_LocalizationService.DisplayAlertAttention, _LocalizationService.DamageReportCameraPermissionStatusDenied, 
							_LocalizationService.DisplayAlertOk);
					}
					catch (Exception)
					{
						IsLoadingImage = false;
						IconLabel.IsVisible = true;
					}
				}
			});
		}

		private async System.Threading.Tasks.Task<SKData> TakeImage()
		{
			await CrossMedia.Current.Initialize();

			// Without a usable camera the user is told so and null is returned, which leaves
			// SkDataSource empty.
			if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
			{
				await Application.Current.MainPage.DisplayAlert(_LocalizationService.DisplayAlertAttention, _LocalizationService.DamageReportNoCameraDialog, 
					_LocalizationService.DisplayAlertOk);
				IconLabel.IsVisible = true;
				IsLoadingImage = false;
				return null;
			}

			MediaFile File = 
				await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
				{
					RotateImage = true,
					SaveMetaData = false
				});

			// A null file means no photo was taken. The current SkDataSource is returned, and the
			// caller assigns it back unchanged.
			if (File == null)
			{
				IconLabel.IsVisible = true;
				IsLoadingImage = false;
				return SkDataSource;
			}

			SKData data;
			using (Stream LvStream = File.GetStreamWithImageRotatedForExternalStorage())
			using (SKManagedStream LvManagedStream = new SKManagedStream(LvStream))
			using (SKBitmap LvOriginal = SKBitmap.Decode(LvManagedStream))
			{
				// Resize
				const int SIZE = 1000;
				// Picks the scale that fits both sides within 1000 px. For example, 4000x3000
				// gives min(0.25, 0.333) = 0.25, which yields 1000x750. Photos smaller than 1000
				// px get a ratio above 1 and are enlarged.
				double Ratio = Math.Min(SIZE / (double)LvOriginal.Width, SIZE / (double)LvOriginal.Height);
				using (SKBitmap Bitmap = LvOriginal.Resize(new SKImageInfo((int)(Ratio * LvOriginal.Width), (int)(Ratio * LvOriginal.Height)), SKFilterQuality.Low))
				using (SKImage LvImage = SKImage.FromBitmap(Bitmap))
				{
					// Re-encode as JPEG at quality 60; the result is what the caller stores in
					// SkDataSource.
					data = LvImage.Encode(SKEncodedImageFormat.Jpeg, 60);
				}
			}

			// Remove file
			try
			{
				// Remove the camera's file once its pixels are encoded. A failed delete is
				// ignored, so the encoded data is still returned.
				System.IO.File.Delete(File.Path);
			}
			catch (Exception) { }

			File.Dispose();

			return data;
		}
	}
}
