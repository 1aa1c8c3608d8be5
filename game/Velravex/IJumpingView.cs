/*
 * Describes a view that plays a jump anticipation, then the jump over a given duration.
 */
namespace Velravex {
    public interface IJumpingView {
        void DoJumpAnticipation ();
        void DoJump (float jumpDuration);
    }
}
