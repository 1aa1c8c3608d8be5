using Entitas;

namespace Velravex
{
    /// <summary>
    /// Low-health bonuses work while the actor's health is at or below the bonus's MinHP. The
    /// damage bonus is applied per attack by its buff; the fire-rate bonus is an attack speed
    /// multiplier owned by its buff, created while the bonus is active and destroyed otherwise.
    /// The actor's LowHPBonusView shows while any bonus is active.
    /// </summary>
    public static class LowHPBonusHelper
    {
        public static void ProcessLowHpBonuses(GameEntity actor)
        {
            if (actor == null || !actor.hasId || !actor.hasHealthCurrent)
            {
                return;
            }

            var context = Contexts.sharedInstance.game;
            var health = actor.healthCurrent.Value;
            var anyActive = false;

            foreach (var buff in context.GetGroup(GameMatcher.AllOf(GameMatcher.Buff, GameMatcher.Owner)).GetEntities())
            {
                if (buff.owner.OwnerId != actor.id.value || buff.isDestroyed)
                {
                    continue;
                }

                if (buff.hasLowHpDamageBonus)
                {
                    anyActive |= health <= buff.lowHpDamageBonus.Value.MinHP;
                }

                // The multiplier belongs to the fire-rate buff; after the buff's cleanup removed
                // its settings the multiplier goes too.
                if (buff.hasBuff && buff.buff.Value is BuffLowHPFreqBonusHandler)
                {
                    var active = buff.hasLowHpFreqBonus && health <= buff.lowHpFreqBonus.Value.MinHP;
                    anyActive |= active;
                    SetFreqMultiplier(context, buff, actor, active ? buff.lowHpFreqBonus.Value.Bonus : (float?) null);
                }
            }

            if (actor.hasLowHpBonusView)
            {
                actor.lowHpBonusView.Value.gameObject.SetActive(anyActive);
            }
        }

        private static void SetFreqMultiplier(GameContext context, GameEntity buff, GameEntity actor, float? multiplier)
        {
            GameEntity existing = null;
            foreach (var entity in context.GetGroup(GameMatcher.AllOf(GameMatcher.MultipliersAttackSpeed, GameMatcher.Owner)).GetEntities())
            {
                if (entity.owner.OwnerId == buff.id.value && !entity.isDestroyed)
                {
                    existing = entity;
                    break;
                }
            }

            if (multiplier == null)
            {
                if (existing != null)
                {
                    existing.isDestroyed = true;
                }

                return;
            }

            if (existing == null)
            {
                existing = context.CreateEntity();
                existing.AddOwner(buff.id.value);
                existing.isDestroyOnOwnerDestroyed = true;
            }

            existing.ReplaceMultipliersAttackSpeed(multiplier.Value, actor.id.value);
        }
    }
}
