/*
 * Gives the view models property-change notification. Each public property keeps its value in a
 * backing field and assigns it through SetProperty, which raises PropertyChanged with the calling
 * property's name only when the value really differs. Derived view models use the same SetProperty
 * for their own properties, so bindings observe the shared flags (busy, refreshing, skeleton,
 * tenant branding) and any subclass state through one event.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace torretra.Presentation.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        private bool _IsRefreshing;
        private bool _IsBusy;
        private bool _IsSecureHub;
        private bool _ShowSkeleton;
        private string _TenantLogoUrl;
        private bool _ShowRentNowButtonAndTreeCircle;
        private string _TenantHotline;
        private string _TenantHotlineDescription;
        private bool _ShowCircles;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Plain auto-properties: assigning them raises no PropertyChanged.
        /// </summary>
        public ICommand OnAppearingCommand { get; set; }
        public ICommand OnDisappearingCommand { get; set; }


        /// <summary>
        /// Compares with the default equality comparer for T, so assigning an equal value (for
        /// strings, equal text) leaves the field alone, raises nothing and returns false. Otherwise
        /// the field is written before the event fires, so handlers that read the property see the
        /// new value. CallerMemberName fills in the name of the calling property setter.
        /// </summary>
        protected bool SetProperty<T>(ref T Property, T Value,
            [CallerMemberName] string PropertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(Property, Value)) return false;
            Property = Value;
            OnPropertyChanged(PropertyName);
            return true;
        }

        private void OnPropertyChanged([CallerMemberName] string PropertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
        }

        public bool IsRefreshing
        {
            get => _IsRefreshing;
            set => SetProperty(ref _IsRefreshing, value);
        }

        public bool IsBusy
        {
            get => _IsBusy;
            set => SetProperty(ref _IsBusy, value);
        }

        public bool IsSecureHub
        {
            get => _IsSecureHub;
            set => SetProperty(ref _IsSecureHub, value);
        }

        public bool ShowSkeleton
        {
            get => _ShowSkeleton;
            set => SetProperty(ref _ShowSkeleton, value);
        }

        public string TenantLogoUrl
        {
            get => _TenantLogoUrl;
            set => SetProperty(ref _TenantLogoUrl, value);
        }

        public bool ShowRentNowButtonAndTreeCircle
        {
            get => _ShowRentNowButtonAndTreeCircle;
            set => SetProperty(ref _ShowRentNowButtonAndTreeCircle, value);
        }

        public string TenantHotline
        {
            get => _TenantHotline;
            set => SetProperty(ref _TenantHotline, value);
        }

        public string TenantHotlineDescription
        {
            get => _TenantHotlineDescription;
            set => SetProperty(ref _TenantHotlineDescription, value);
        }

        public bool ShowCircles
        {
            get => _ShowCircles;
            set => SetProperty(ref _ShowCircles, value);
        }
    }
}
