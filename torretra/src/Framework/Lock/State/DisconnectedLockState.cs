/*
 * State used when no device is connected; open and close requests throw through the base class.
 */
using System.Diagnostics.CodeAnalysis;

namespace torretra.Framework.Lock.State
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public class DisconnectedLockState : AbstractLockState
    {
    }
}
