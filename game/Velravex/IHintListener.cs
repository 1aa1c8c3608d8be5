/*
 * Receives updated hint data mapped by action, and exposes which player it serves and the
 * controller type used when there is no player.
 */
using System.Collections.Generic;
using Rewired;

namespace Velravex {
    public interface IHintListener {
        void OnHintTypeChanged(Dictionary<Actions, ActionHintData> hintData);
        int PlayerId { get; }
        ControllerType NoPlayerControllerType { get; }
    }
}
