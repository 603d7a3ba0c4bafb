/*
 * One lock state, handling open and close requests plus enter and exit hooks.
 */
using System.Threading.Tasks;

namespace torretra.Framework.Lock
{
    public interface ILockState
    {     
        Task OpenAsync();
        Task CloseAsync();
        Task OnEnterAsync();
        Task OnExitAsync();
    }
}
