/*
 * A row in a stepped booking flow that shows a step's title, the value chosen for it and a tariff
 * badge, with a trailing icon. All of its state lives in bindable properties. The Selected change
 * handler swaps the icon glyph. The CurrentStepNumber change handler compares the flow's current
 * step with this row's StepNumber to set the row's highlight, its enabled state and the badge's
 * visibility. In the XAML, a tap on the root grid runs the bound Command.
 */
using System.Windows.Input;
using torretra.Pages.Rental.CreateRent;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RentSelectionBar
    {
        /// <summary>
        /// The XAML's TapGestureRecognizer on the root grid binds to this property, so a tap
        /// anywhere on the row runs the command the page binds here.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(TorretraButton), null, BindingMode.OneWay);
        public ICommand Command
        {
            get 
            {
                var foo = GetValue(CommandProperty);
                return (ICommand)foo;
            }
            set
            {
                SetValue(CommandProperty, value);
            }
        }

        /// <summary>
        /// Runs a command with a null parameter only when the command is non-null and
        /// CanExecute(null) returns true. A null command returns without doing anything.
        /// </summary>
        public static void Execute(ICommand Command)
        {
            if (Command == null)
                return;

            if (Command.CanExecute(null)) //Can Execute is implemeted for the Command?
                Command.Execute(null);
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(string), string.Empty, BindingMode.OneWay);
        public string Text
        {
            get => (string) GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
        /// <summary>
        /// Registers SelectedPropertyChanged, so the icon follows every change of the chosen value.
        /// </summary>
        public static readonly BindableProperty SelectedProperty = BindableProperty.Create("Selected", typeof(string), typeof(string), string.Empty, BindingMode.OneWay, null, SelectedPropertyChanged, null, null, null);

        private static void SelectedPropertyChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            var instance = (RentSelectionBar) Bindable;
            var newValue = (string)NewValue;

            if (OldValue == NewValue)
            {
                return;
            }

            // Any non-empty value switches the icon. A null or empty value restores the glyph the
            // XAML starts with.
            if (!string.IsNullOrEmpty(newValue))
            {
                instance.Icon.Text = "\ue90a";
            }
            else
                instance.Icon.Text = "\ue912";
        }
        public string Selected
        {

            get => (string)GetValue(SelectedProperty);
            set => SetValue(SelectedProperty, value);
        }
        /// <summary>
        /// Read only inside OnCurrentStepNumberChanged, so a change to it shows up at the next step
        /// change.
        /// </summary>
        public static readonly BindableProperty ShowTorretraLabelProperty = BindableProperty.Create("ShowTorretraLabel", typeof(bool), typeof(bool), false, BindingMode.OneWay);
        public bool ShowTorretraLabel
        {
            get => (bool)GetValue(ShowTorretraLabelProperty);
            set => SetValue(ShowTorretraLabelProperty, value);
        }
        public static readonly BindableProperty TextTorretraLabelProperty = BindableProperty.Create("TextTorretraLabel", typeof(string), typeof(string), string.Empty, BindingMode.OneWay);
        public string TextTorretraLabel
        {
            get => (string)GetValue(TextTorretraLabelProperty);
            set => SetValue(TextTorretraLabelProperty, value);
        }
        /// <summary>
        /// StepNumber has no change handler, so each row's StepNumber must be set before
        /// CurrentStepNumber changes. Otherwise the handler compares against a stale step.
        /// </summary>
        public static readonly BindableProperty CurrentStepNumberProperty =
            BindableProperty.Create(
                "CurrentStepNumber", 
                typeof(RentSelectionStep), 
                typeof(RentSelectionStep), 
                RentSelectionStep.ChooseArrival
                , BindingMode.OneWay,
                propertyChanged: OnCurrentStepNumberChanged
            );

        public RentSelectionStep CurrentStepNumber
        {
            get => (RentSelectionStep)GetValue(CurrentStepNumberProperty);
            set => SetValue(CurrentStepNumberProperty, value);
        }
          
        private static void OnCurrentStepNumberChanged(BindableObject Bindable, object OldValue, object  NewValue)
        {
            var instance = (RentSelectionBar)Bindable;

            var currentStep = (RentSelectionStep)NewValue;

            // Requires the application resources to hold a Color under BgActiveMeta; the cast
            // fails on any other type.
            if (currentStep == instance.StepNumber)
            {
                // YOU ARE IN THE CORRESPONDING STEP
                var color = (Color) Application.Current.Resources["BgActiveMeta"];
                instance.RootLayout.BackgroundColor = color;
            }
            else
            {
                instance.RootLayout.BackgroundColor = Color.Transparent;
            }

            // Uses the enum's order. A row whose step comes after the current one is disabled.
            // Once the flow reaches or passes that step, the row is enabled again, so earlier
            // steps stay tappable.
            if (currentStep < instance.StepNumber)
            {
                instance.IsEnabled = false;
            }
            if (currentStep >= instance.StepNumber)
            {
                instance.IsEnabled = true;

            }


            // Hide the TorretraLabel
            instance.TorretraLabel.IsVisible = false;
            instance.TorretraLabel.Margin = instance._torretraLabelMargin;
            instance.TariffLabel.Margin = instance._tariffLabelMargin;


            // The badge is hidden first and shown again only when all three conditions hold: the
            // step lies past Confirmation, the badge text bound from TextTorretraLabel is
            // non-empty, and ShowTorretraLabel is true.
            if (currentStep > RentSelectionStep.Confirmation && !string.IsNullOrEmpty(instance.TorretraLabel.Text) && instance.ShowTorretraLabel)
            {
                instance.TorretraLabel.IsVisible = true;
                // The badge and TariffLabel share row 0, column 1. These margins lift the badge
                // and push the value down so the two stack instead of overlapping.
                instance.TorretraLabel.Margin = new Thickness(0,-6,0,0);
                instance.TariffLabel.Margin = new Thickness(0, 16, 0, 0);
            }

        }
        /// <summary>
        /// The default, ChooseArrival, matches CurrentStepNumber's default.
        /// </summary>
        public static readonly BindableProperty StepNumberProperty =
           BindableProperty.Create("StepNumber", typeof(RentSelectionStep), typeof(RentSelectionStep), RentSelectionStep.ChooseArrival, BindingMode.OneWay);
        public static readonly BindableProperty ItemTappedCommandProperty = BindableProperty.Create("ItemTappedCommand", typeof(ICommand), typeof(RentSelectionStep), null, BindingMode.OneWay);
        public RentSelectionStep StepNumber
        {
            get => (RentSelectionStep)GetValue(StepNumberProperty);
            set => SetValue(StepNumberProperty, value);
        }
        public ICommand ItemTappedCommand
        {
            get => (ICommand)GetValue(ItemTappedCommandProperty);
            set => SetValue(ItemTappedCommandProperty, value);
        }

        private Thickness _torretraLabelMargin;
        private Thickness _tariffLabelMargin;

        /// <summary>
        /// InitializeComponent creates RootLayout, Icon, TorretraLabel and TariffLabel, which the
        /// static change handlers reach through the instance.
        /// </summary>
        public RentSelectionBar()
        {
            InitializeComponent();
            _torretraLabelMargin = TorretraLabel.Margin;
            _tariffLabelMargin = TariffLabel.Margin;

            
        }
    }
}
