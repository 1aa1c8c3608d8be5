/*
 * Obstacle kinds with explicit values from 0 to 4.
 */
namespace Velravex {
    public enum ObstacleType {
        Wall = 0,
        Hole = 1,
        Breakable = 2,
        Surface = 3,
        Spike = 4,
    }
}
