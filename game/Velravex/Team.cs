/*
 * Team affiliation, with Players as 0, the default; Any is a third value.
 */
namespace Velravex {
    public enum Team {
        Players = 0,
        Enemies = 1,
        Any = 2,
    }
}
