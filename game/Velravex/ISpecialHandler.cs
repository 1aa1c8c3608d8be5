/*
 * Handles a special item: checks whether use is valid, uses it, reacts to gaining or losing an
 * owner, and tells whether a use is the first of two stages.
 */
namespace Velravex {
    public interface ISpecialHandler {
        void UseSpecial(GameEntity specialEntity);
        /// <summary>
        /// Check validity with this before calling UseSpecial.
        /// </summary>
        bool IsUseOfSpecialValid(GameEntity specialEntity);
        void HandleOwnerAdded(GameEntity specialEntity, GameEntity owner);
        void HandleOwnerRemoved(GameEntity specialEntity, GameEntity owner);
        bool IsFirstOfTwoStageUse(GameEntity special);
    }
}
