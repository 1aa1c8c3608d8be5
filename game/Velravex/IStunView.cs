/*
 * Describes a view that toggles a stun effect and exposes an overhead transform.
 */
using UnityEngine;

namespace Velravex {
    public interface IStunView {
        void SetStun (bool active);
        Transform OverheadPosition { get; }
    }
}
