/*
 * Pushes a popup for a hint, given the hint service and the hint itself.
 */
using System.Threading.Tasks;
using torretra.Services.Hints.Types;

namespace torretra.Services.Hints
{
    public interface IPopupNugetWrapper
    {
        Task PushAsync(IHintService HintService, Hint Hint);
    }
}
