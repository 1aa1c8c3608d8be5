/*
 * Category names that group the game's custom tasks in the Behavior Designer editor.
 */
namespace Velravex
{
    public class BehaviourDesignerConstants
    {
        public const string GAME_CATEGORY = "Game";
        public const string BOSS_CATEGORY = "Boss";
    }
}
