/*
 * Decoration kinds numbered 0 to 4 in declaration order; Wall is the default.
 */
namespace Velravex
{
    public enum DecorationType
    {
        Wall,
        Background,
        Floor,
        SmallWall,
        Hole
    }
}
