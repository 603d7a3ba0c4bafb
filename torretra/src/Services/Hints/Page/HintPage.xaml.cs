/*
 * Shows one hint on a page and lets the user hide it or all hints. The constructor stores the hint
 * service and the hint, sets a new view model, builds the XAML tree, then fills the content area
 * according to the hint's exact runtime type: text inside a scroll view, an image fitted at the
 * bottom, or HTML in a web view. Two toggle handlers pass the switch states on to the hint
 * service.
 */
using torretra.Services.Hints.Types;
using torretra.Utility.BaseUrl;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Services.Hints.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HintPage
    {
        private Hint _HintToShow;
        private IHintService _HintService;

        public HintPage(IHintService HintService, Hint HintToShow)
        {
            _HintService = HintService;
            _HintToShow = HintToShow;

            BindingContext = new HintViewModel();

            InitializeComponent();

            // InitView must come after InitializeComponent, because HeadLine and ContentContainer
            // only exist once the XAML is loaded.
            InitView();
        }

        private void InitView()
        {
            if (!string.IsNullOrEmpty(_HintToShow.HeadLine))
            {
                HeadLine.Text = _HintToShow.HeadLine;
            }
            else
            {
                HeadLine.IsVisible = false;
            }

            // The checks compare exact types, so a subclass of one of these hint types matches no
            // branch and no content is added.
            if (_HintToShow.GetType() == typeof(TextHint))
            {
                ScrollView SV = new ScrollView
                {                
                    Content = _HintToShow._Content
                };

                ContentContainer.Children.Add(SV);
            }

            if (_HintToShow.GetType() == typeof(ImgHint))
            {
                ((Image)_HintToShow._Content).Aspect = Aspect.AspectFit;
                _HintToShow._Content.VerticalOptions = LayoutOptions.End;
                _HintToShow._Content.HorizontalOptions = LayoutOptions.CenterAndExpand;

                ContentContainer.Children.Add(_HintToShow._Content);
            }

            if (_HintToShow.GetType() == typeof(HtmlHint))
            {
                ContentContainer.HorizontalOptions = LayoutOptions.FillAndExpand;
                ContentContainer.VerticalOptions = LayoutOptions.FillAndExpand;

                // The base URL comes from the platform's IBaseUrl service, so relative references
                // in the HTML load from that location.
                var HTMLView = new WebView();
                HTMLView.HorizontalOptions = LayoutOptions.FillAndExpand;
                HTMLView.VerticalOptions = LayoutOptions.FillAndExpand;

                ((HtmlHint)_HintToShow)._HtmlContent.BaseUrl = DependencyService.Get<IBaseUrl>().Get();                
                HTMLView.Source = ((HtmlHint)_HintToShow)._HtmlContent;

                ContentContainer.Children.Add(HTMLView);
            }
        }

        private void OnThisHintSwitch(object Sender, ToggledEventArgs E)
        {
            // On hides this hint by name, and off enables it again.
            if (E.Value == true)
            {
                _HintService.HideHintInFuture(_HintToShow.Name);
            }
            else if (E.Value == false)
            {
                _HintService.EnableHintByName(_HintToShow.Name);
            }
        }

        private void OnAllHintsSwitch(object Sender, ToggledEventArgs E)
        {
            // The value is inverted, so turning the switch on sets the global show flag to false.
            _HintService.SetGlobalShowHintFlag(!E.Value);
        }
    }
}
