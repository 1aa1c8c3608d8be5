/*
 * Supplies the poison part of a skin buff. ModifySkinEntity puts the settings' poison spreading,
 * aimed at the given team, on a skin entity, and CleanSkinEntity takes it off again.
 */
namespace Velravex
{
    /// <summary>
    /// The owner's body poisons what touches it on the opposite team.
    /// </summary>
    public class BuffPoisonSkinHandler : BuffSkinHandler<BuffPoisonSkinSettings>
    {
        public BuffPoisonSkinHandler(GameEntity buffEntity, BuffPoisonSkinSettings buffSettings) : base(buffEntity, buffSettings)
        {
        }

        protected override void ModifySkinEntity(GameEntity skinEntity, Team affectingTeam)
            => skinEntity.ReplacePoisonSpreading(buffSettings.PoisonSpreadingData, affectingTeam);

        protected override void CleanSkinEntity(GameEntity skinEntity)
        {
            // This is checked first because Entitas throws when removing a component the entity
            // lacks.
            if (skinEntity.hasPoisonSpreading)
            {
                skinEntity.RemovePoisonSpreading();
            }
        }
    }
}
