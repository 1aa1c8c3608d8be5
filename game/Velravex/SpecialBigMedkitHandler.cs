/*
 * Big medkit special: spawns an area entity at the owner's position that carries healing for the
 * owner's team.
 */
using UnityEngine;

namespace Velravex
{
    public class SpecialBigMedkitHandler : BaseSpecialHandler
    {
        private readonly SpecialBigMedkitData specialData;

        public SpecialBigMedkitHandler(SpecialBigMedkitData specialData)
        {
            this.specialData = specialData;
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            GameEntity owner = SpecialsHelper.GetSpecialOwner(specialEntity);
            GameEntity healArea = Contexts.sharedInstance.game.CreateEntity();
            healArea.AddAffectingArea(specialData.AreaData);
            // The heal amount comes from the nested medkit data, and the team is the owner's team
            // at the moment of use.
            healArea.AddHealing(specialData.MedkitData.HealingAmount, owner.team.Value);
            healArea.AddPosition(owner.position.Value);
            // The area is applied with no specific target, and use is always allowed.
            AttackHelper.AffectEmptyTarget(healArea);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            return true;
        }
    }
}
