/*
 * Describes a view that starts a dash in a direction, stops it, and shows or hides particles.
 */
using UnityEngine;
namespace Velravex {
    public interface IDashView {
        void StartDash(Vector2 direction);
        void StopDash();
        void SetParticlesVisible(bool visible);
    }
}
