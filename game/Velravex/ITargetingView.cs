/*
 * Exposes where a view is aiming and how far from that point it keeps.
 */
using UnityEngine;

namespace Velravex {
    public interface ITargetingView {
        Vector2 TargetPosition { get; }
        float OffsetFromPoint { get; }
    }
}
