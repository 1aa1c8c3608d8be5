namespace Velravex
{
    /// <summary>
    /// Perspective of a wall or decoration tile. Point marks a fill tile that faces no side.
    /// </summary>
    public enum Direction
    {
        Point = 0,
    }
}
