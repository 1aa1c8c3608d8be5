using Entitas;

namespace Velravex
{
    /// <summary>
    /// At a run's start (the gameplay scene's first frame) applies the unlocked sponsor bonuses
    /// that last the whole run: the enemies' fame and likes multipliers (ParameterA) and the
    /// healing hearts drop's availability, set only while UNLOCK_HEALING_HEARTS is unlocked (a drop
    /// forced available drops hearts either way).
    /// </summary>
    public class SponsorsApplyBonusesToRunSystem : IInitializeSystem
    {
        private readonly StateContext stateContext;
        private readonly GameContext gameContext;

        public SponsorsApplyBonusesToRunSystem(Contexts contexts)
        {
            stateContext = contexts.state;
            gameContext = contexts.game;
        }

        public void Initialize()
        {
            var sponsorsService = stateContext.sponsorsService.Value;
            if (sponsorsService.TryGetBonusIfUnlocked(SponsorBonusType.ENEMIES_MORE_FAME, out SponsorBonusSettings fameBonus))
            {
                gameContext.CreateEntity().AddEnemyFameMultiplier(fameBonus.ParameterA);
            }

            if (sponsorsService.TryGetBonusIfUnlocked(SponsorBonusType.ENEMIES_MORE_LIKES, out SponsorBonusSettings likesBonus))
            {
                gameContext.CreateEntity().AddEnemyLikeMultiplier(likesBonus.ParameterA);
            }

            stateContext.settingsEntity.enemiesSettings.Value.HealingHeartSettings.IsAvailable =
                sponsorsService.IsSponsorBonusActive(SponsorBonusType.UNLOCK_HEALING_HEARTS);
        }
    }
}
