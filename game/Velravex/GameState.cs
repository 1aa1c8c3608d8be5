/*
 * Top-level game states; LOBBY is 0 and therefore the default value.
 */
namespace Velravex
{
    public enum GameState
    {
        LOBBY,
        TUTORIAL,
        GAMEPLAY
    }
}
