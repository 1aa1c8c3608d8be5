/*
 * Kinds of attack. None is 0, so an unset AttackType field reads as None.
 */
namespace Velravex
{
    public enum AttackType
    {
        None,
        Projectile,
        Ray,
        Smite,
        Melee,
        Drop,
        Body,
        ConstantRay,
    }
}
