/*
 * Trap kinds with explicit values: SAW 0, SPIKE 1.
 */
namespace Velravex
{
    public enum TrapType
    {
        SAW = 0,
        SPIKE = 1,
    }
}
