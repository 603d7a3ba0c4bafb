/*
 * Kind of view a view model backs: none, a full page or a control.
 */
namespace torretra.Presentation.ViewModels
{
    public enum ViewModelType
    {
        None,
        Page,
        Control
    }
}
