/*
 * Stand-in for FFImageLoading.Forms' CachedImage: an Image (Source, Aspect) with the loading
 * settings the app sets, which it only keeps. Without a renderer there is nothing to decode, so a
 * load finishes at once: each new Source, and each ReloadImage, raises Success (when there is a
 * source) and then Finish.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Cache;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    [ExcludeFromCodeCoverage]
    public class CachedImage : Image
    {
        #region Bindable properties

        public static readonly BindableProperty CacheTypeProperty =
            BindableProperty.Create(nameof(CacheType), typeof(CacheType?), typeof(CachedImage));

        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

        public static readonly BindableProperty FadeAnimationEnabledProperty =
            BindableProperty.Create(nameof(FadeAnimationEnabled), typeof(bool), typeof(CachedImage), true);

        public static readonly BindableProperty RetryCountProperty =
            BindableProperty.Create(nameof(RetryCount), typeof(int), typeof(CachedImage), 0);

        public static readonly BindableProperty LoadingDelayProperty =
            BindableProperty.Create(nameof(LoadingDelay), typeof(int), typeof(CachedImage), 0);

        public static readonly BindableProperty ErrorPlaceholderProperty =
            BindableProperty.Create(nameof(ErrorPlaceholder), typeof(ImageSource), typeof(CachedImage));

        public static readonly BindableProperty LoadingPlaceholderProperty =
            BindableProperty.Create(nameof(LoadingPlaceholder), typeof(ImageSource), typeof(CachedImage));

        public CacheType? CacheType
        {
            get => (CacheType?)GetValue(CacheTypeProperty);
            set => SetValue(CacheTypeProperty, value);
        }

        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }

        public bool FadeAnimationEnabled
        {
            get => (bool)GetValue(FadeAnimationEnabledProperty);
            set => SetValue(FadeAnimationEnabledProperty, value);
        }

        public int RetryCount
        {
            get => (int)GetValue(RetryCountProperty);
            set => SetValue(RetryCountProperty, value);
        }

        public int LoadingDelay
        {
            get => (int)GetValue(LoadingDelayProperty);
            set => SetValue(LoadingDelayProperty, value);
        }

        public ImageSource ErrorPlaceholder
        {
            get => (ImageSource)GetValue(ErrorPlaceholderProperty);
            set => SetValue(ErrorPlaceholderProperty, value);
        }

        public ImageSource LoadingPlaceholder
        {
            get => (ImageSource)GetValue(LoadingPlaceholderProperty);
            set => SetValue(LoadingPlaceholderProperty, value);
        }

        #endregion

        public List<ITransformation> Transformations { get; } = new List<ITransformation>();

        public event EventHandler Success;
        public event EventHandler Finish;

        public void ReloadImage()
        {
            if (Source != null)
            {
                Success?.Invoke(this, EventArgs.Empty);
            }

            Finish?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPropertyChanged(string PropertyName = null)
        {
            base.OnPropertyChanged(PropertyName);

            if (PropertyName == SourceProperty.PropertyName)
            {
                ReloadImage();
            }
        }
    }
}
