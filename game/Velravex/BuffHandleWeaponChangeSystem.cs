/*
 * Keeps each actor's buffs in step with its weapon whenever the actor's AttackingActor component
 * is added or removed. Execute remembers the weapon id per actor id in a dictionary. On a change
 * it runs UnEquip for the old weapon before Equip for the new one. UnEquip tells the actor's live
 * buffs that the old weapon was put away and flags the buffs bound to it for destruction. Equip
 * tells them of the new weapon and creates that weapon's buffs.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// When an actor's weapon (AttackingActor) changes, its buffs hear of the weapon put away and of
    /// the one equipped. The equipped weapon's AttackingBuffs become buffs of the actor bound to that
    /// weapon (AttackingBuffFlag); they go when the weapon is put away or dropped.
    /// </summary>
    public class BuffHandleWeaponChangeSystem : ReactiveSystem<GameEntity>
    {
        private readonly GameContext gameContext;

        // The weapon each actor had at the last change, by actor id.
        private readonly Dictionary<int, int> equippedWeapons = new Dictionary<int, int>();

        public BuffHandleWeaponChangeSystem(Contexts contexts) : base(contexts.game)
        {
            gameContext = contexts.game;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AttackingActor.AddedOrRemoved());
        }

        /// <summary>
        /// Actors without an id are skipped, since the dictionary of equipped weapons is keyed by
        /// it.
        /// </summary>
        protected override bool Filter(GameEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var actor in entities)
            {
                var actorId = actor.id.value;
                var hadWeapon = equippedWeapons.TryGetValue(actorId, out var oldWeaponId);
                var hasWeapon = actor.hasAttackingActor;
                var newWeaponId = hasWeapon ? actor.attackingActor.WeaponEntityId : -1;
                // If the weapon is the same as before, nothing changes, so its bound buffs are not
                // destroyed and made again.
                if (hadWeapon && hasWeapon && oldWeaponId == newWeaponId)
                {
                    continue;
                }

                // The old weapon goes first. Its bound buffs are flagged destroyed, and
                // GetBuffsOfOwner skips flagged buffs, so they never hear of the new weapon.
                if (hadWeapon)
                {
                    UnEquip(actorId, oldWeaponId);
                    equippedWeapons.Remove(actorId);
                }

                if (hasWeapon)
                {
                    Equip(actorId, newWeaponId);
                    equippedWeapons[actorId] = newWeaponId;
                }
            }
        }

        private void UnEquip(int actorId, int weaponId)
        {
            var weapon = gameContext.GetEntityWithId(weaponId);
            foreach (var buff in BuffsHelper.GetBuffsOfOwner(actorId))
            {
                // The weapon entity may already be gone. Its buffs are then not told, but buffs
                // bound to its id are still flagged.
                if (weapon != null)
                {
                    buff.buff.Value.HandleWeaponUnEquipped(weapon);
                }

                if (buff.hasAttackingBuffFlag && buff.attackingBuffFlag.AttackingEntityId == weaponId)
                {
                    buff.isDestroyed = true;
                }
            }
        }

        private void Equip(int actorId, int weaponId)
        {
            var weapon = gameContext.GetEntityWithId(weaponId);
            if (weapon == null)
            {
                return;
            }

            foreach (var buff in BuffsHelper.GetBuffsOfOwner(actorId))
            {
                buff.buff.Value.HandleNewWeaponEquipped(weapon);
            }

            if (!weapon.hasAttackingBuffs)
            {
                return;
            }

            foreach (var settings in weapon.attackingBuffs.Value)
            {
                var buff = gameContext.buffFactory.Value.CreateBuff(settings, actorId);
                // The new buff is bound to the weapon id so that UnEquip can find it later, and it
                // is destroyed with its owner.
                buff.AddAttackingBuffFlag(weaponId);
                buff.isDestroyOnOwnerDestroyed = true;
            }
        }
    }
}
