/*
 * Player skin kinds with explicit values from 0 to 3.
 */
namespace Velravex {
    public enum PlayerSkin {
        BUNNY = 0,
        COW = 1,
        ROOSTER = 2,
        SHARK = 3,
        
    }
}
