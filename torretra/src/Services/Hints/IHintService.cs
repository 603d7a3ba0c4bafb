using System.Threading.Tasks;

namespace torretra.Services.Hints
{
    public interface IHintService
    {
        Task ShowHint(HintType Type, string LockName);
        void SetGlobalShowHintFlag(bool Value);
        void HideHintInFuture(HintType Type, string LockName);
        void ClearHiddenHintList();
    }
}
