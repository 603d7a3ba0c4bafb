/*
 * One lock state, handling open, close, enter and exit.
 */
using System.Threading.Tasks;

namespace torretra.Lock
{
    public interface ILockState
    {
        Task OpenAsync();
        Task CloseAsync();
        Task OnEnterAsync();
        Task OnExitAsync();
    }
}
