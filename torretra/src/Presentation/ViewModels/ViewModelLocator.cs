/*
 * An attached property that, when set on a Page or a ContentView, derives the matching view model
 * type from the view's type name, resolves it through ContainerSetup and assigns it as the
 * BindingContext. If any step yields no type or no BaseViewModel, the BindingContext is left
 * unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels
{
    [ExcludeFromCodeCoverage]
    public class ViewModelLocator
    {
        /// <summary>
        /// Defaults to None, so the change handler wires a view model only when the property is set
        /// to Page or Control.
        /// </summary>
        public static readonly BindableProperty AutoWireViewModelProperty =
        BindableProperty.CreateAttached("AutoWireViewModel", typeof(ViewModelType), typeof(ViewModelLocator), ViewModelType.None, propertyChanged: OnAutoWireViewModelChanged);

        public static ViewModelType GetAutoWireViewModel(BindableObject Bindable)
        {
            return (ViewModelType)Bindable.GetValue(ViewModelLocator.AutoWireViewModelProperty);
        }

        public static void SetAutoWireViewModel(BindableObject Bindable, ViewModelType Value)
        {
            Bindable.SetValue(ViewModelLocator.AutoWireViewModelProperty, Value);
        }

        static void OnAutoWireViewModelChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            if (!(NewValue is ViewModelType viewmodeltype))
                return;

            switch (viewmodeltype)
            {
                case ViewModelType.Page:
                    if (!(Bindable is Page page))
                        return;

                    Type pagetype = page.GetType();

                    string viewmodelpagename = pagetype.FullName?.Replace(".Pages.", ".ViewModels.");

                    string viewmodelpageassembly = pagetype.GetTypeInfo().Assembly.FullName;

                    // Example: a page type A.Pages.LoginPage becomes A.ViewModels.LoginPage. Then
                    // every "Page" in the name becomes "View", giving A.ViewModels.LoginView, and
                    // "Model" is appended to make A.ViewModels.LoginViewModel. That type is looked
                    // up in the page's own assembly.
                    Type viewmodelpagetype = Type.GetType($"{viewmodelpagename?.Replace("Page", "View")}Model, {viewmodelpageassembly}");

                    if (viewmodelpagetype == null)
                        return;

                    if (!(ContainerSetup.Resolve(viewmodelpagetype) is BaseViewModel viewmodelpage))
                        return;

                    page.BindingContext = viewmodelpage;
                    return;

                case ViewModelType.Control:
                    if (!(Bindable is ContentView view))
                        return;

                    Type viewtype = view.GetType();

                    string viewmodelviewname = viewtype.FullName?.Replace(".Views.", ".Views.ViewModels.");

                    string viewmodelviewassembly = viewtype.GetTypeInfo().Assembly.FullName;

                    // Example: A.Views.Header maps to A.Views.ViewModels.HeaderViewModel in the
                    // same assembly. Unlike the page case, no text inside the type name is
                    // replaced.
                    Type viewmodelviewtype = Type.GetType($"{viewmodelviewname}ViewModel, {viewmodelviewassembly}");

                    if (viewmodelviewtype == null)
                        return;

                    if (!(ContainerSetup.Resolve(viewmodelviewtype) is BaseViewModel viewmodelview))
                        return;

                    view.BindingContext = viewmodelview;
                    return;

                case ViewModelType.None:
                    return;
            }
        }
    }
}
