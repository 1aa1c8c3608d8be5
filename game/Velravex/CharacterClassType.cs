/*
 * Four character classes, numbered 0 to 3 in declaration order.
 */
namespace Velravex
{
    public enum CharacterClassType
    {
        Assault,
        Medic,
        Engineer,
        Tank
    }
}
