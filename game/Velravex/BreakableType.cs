/*
 * Breakable object kinds BARREL, MUSHROOM and BILLBOARD, numbered 0 to 2.
 */
namespace Velravex
{
    public enum BreakableType
    {
        BARREL,
        MUSHROOM,
        BILLBOARD
    }
}
