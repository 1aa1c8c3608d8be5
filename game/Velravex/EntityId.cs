/*
 * Defines EntityId.None as -1, a compile-time constant copied into each use.
 */
namespace Velravex
{
    public static class EntityId
    {
        public const int None = -1;
    }
}
