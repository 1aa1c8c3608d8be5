/*
 * Spawn difficulty levels, with Easy as the default.
 */
namespace Velravex {
    public enum SpawnStrategyType {
        Easy,
        Normal,
        Hard
    }
}
