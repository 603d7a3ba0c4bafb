/*
 * Holds one tab bar entry as a bindable object: a title, a position and three Xamarin.Forms styles
 * for its frame, stack layout and label. Every setter stores its value through the base view
 * model's SetProperty.
 */
using torretra.Presentation.ViewModels;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace torretra.Pages.Custom
{
    [ExcludeFromCodeCoverage]
    public class TabBarItem : BaseViewModel
    {
        #region Variables
        private string _Title;
        private int _Pos;
        private Style _StyleFrame;
        private Style _StyleStackLayout;
        private Style _StyleLabel;


        /// <summary>
        /// Each property passes its backing field by ref, so SetProperty can assign the field
        /// itself rather than receiving a copy.
        /// </summary>
        public string Title { get => _Title; set => SetProperty(ref _Title, value); }
        public int Pos { get => _Pos; set => SetProperty(ref _Pos, value); }
        public Style StyleFrame { get => _StyleFrame; set => SetProperty(ref _StyleFrame, value); }
        public Style StyleStackLayout { get => _StyleStackLayout; set => SetProperty(ref _StyleStackLayout, value); }
        public Style StyleLabel { get => _StyleLabel; set => SetProperty(ref _StyleLabel, value); }

        #endregion

        #region Methodes        
        #endregion
    }
}
