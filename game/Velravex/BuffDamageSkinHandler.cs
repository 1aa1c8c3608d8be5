/*
 * A skin buff handler: it gives the skin entity a Damage component that uses the settings' damage
 * and targets the affecting team, and it removes that component on cleanup.
 */
namespace Velravex
{
    /// <summary>
    /// The owner's body hurts what touches it on the opposite team.
    /// </summary>
    public class BuffDamageSkinHandler : BuffSkinHandler<BuffDamageSkinSettings>
    {
        public BuffDamageSkinHandler(GameEntity buffEntity, BuffDamageSkinSettings buffSettings) : base(buffEntity, buffSettings)
        {
        }

        protected override void ModifySkinEntity(GameEntity skinEntity, Team affectingTeam)
            => skinEntity.ReplaceDamage(buffSettings.Damage, affectingTeam);

        protected override void CleanSkinEntity(GameEntity skinEntity)
        {
            // Entitas throws when a missing component is removed, so the check guards against a
            // skin without Damage.
            if (skinEntity.hasDamage)
            {
                skinEntity.RemoveDamage();
            }
        }
    }
}
