/*
 * Special ability that surrounds the owner with a damage amplifier aura for a set duration. The
 * aura entity follows the player and is flagged with the special's id. Validity checks that flag,
 * so the same special cannot create a second aura while its first one still exists. The
 * flagged-aura group is fetched once in the constructor and read on each check.
 */
using Entitas;
using System.Linq;

namespace Velravex
{
    public class SpecialDamageBoostAuraHandler : BaseSpecialHandler
    {
        private readonly SpecialDamageBoostAuraData specialData;
        private readonly IGroup<GameEntity> aurasGroup;

        public SpecialDamageBoostAuraHandler(SpecialDamageBoostAuraData specialData)
        {
            this.specialData = specialData;
            var contexts = Contexts.sharedInstance;
            aurasGroup = contexts.game.GetGroup(GameMatcher.SpecialDamageBoostAuraFlag);
        }

        public override void UseSpecial(GameEntity specialEntity)
        {
            var playerEntity = SpecialsHelper.GetSpecialOwner(specialEntity);
            var auraData = specialData.AuraOfDamageData;

            AuraOfDamageAmplifierHandler handler = new AuraOfDamageAmplifierHandler(auraData);
            // The aura is built from the amplifier's aura data together with a handler created for
            // this use.
            var auraEntity = AuraHelper.CreateAura(auraData.AuraData, handler, playerEntity);
            // The aura's remaining duration starts at the settings' Duration.
            auraEntity.AddAuraLeftDuration(specialData.Duration);
            auraEntity.AddFollowingRoot(playerEntity.id.value, true, false);
            // This flag ties the aura to this special and is what IsUseOfSpecialValid looks for.
            auraEntity.AddSpecialDamageBoostAuraFlag(specialEntity.id.value);
        }

        public override bool IsUseOfSpecialValid(GameEntity specialEntity)
        {
            // With no flagged auras, All returns true, so the special is usable.
            return aurasGroup.GetEntities().All(e => e.specialDamageBoostAuraFlag.SpecialEntityId != specialEntity.id.value);
        }
    }
}
