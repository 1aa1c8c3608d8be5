using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// A new attack gets the work of its actor's buffs; a buff bound to a weapon (AttackingBuffFlag)
    /// works only on the attacks of that weapon. Attacks flagged AttackIgnoreBuffs get none.
    /// </summary>
    public class AttackBuffActivateOwnerBuffsSystem : AttackBuffActivateSystem
    {
        public AttackBuffActivateOwnerBuffsSystem(Contexts contexts) : base(contexts)
        {
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var attack in entities)
            {
                if (!attack.hasActorOwnerId || attack.isAttackIgnoreBuffs)
                {
                    continue;
                }

                var weaponId = attack.hasOwner ? attack.owner.OwnerId : -1;
                foreach (var buff in BuffsHelper.GetBuffsOfOwner(attack.actorOwnerId.Value))
                {
                    if (buff.hasAttackingBuffFlag && buff.attackingBuffFlag.AttackingEntityId != weaponId)
                    {
                        continue;
                    }

                    buff.buff.Value.HandleNewAttackCreated(attack);
                }
            }
        }
    }
}
