/*
 * Exception whose message names the state's runtime type and the action that was attempted from
 * it.
 */
using System;

namespace torretra.Framework.Bluetooth
{
    public class InvalidBleStateTransition : Exception
    {
        public InvalidBleStateTransition(IBleState State, string Action) : base("Tried to transition from " +
                                                                                 State.GetType().Name + " with action " + Action + ".")
        {
        }
    }
}
