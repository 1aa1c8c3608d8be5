/*
 * Three collision layers numbered 0 to 2; PHYSICAL_BODY is the default.
 */
namespace Velravex
{
    public enum CollisionLayer
    {
        PHYSICAL_BODY,
        DAMAGE_RECEIVER,
        ATTACK
    }
}
