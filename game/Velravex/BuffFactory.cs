/*
 * Turns a buff settings object into a new game entity that carries the matching handler.
 * CreateBuff makes an entity, attaches the owning actor's id, then switches on the runtime type of
 * the settings. It adds a Buff component that wraps a handler built from that entity and, for
 * every case but piercing, the cast settings. The factory sits in the unique BuffFactoryComponent
 * and is reached through Contexts.sharedInstance.game.buffFactory, which is also how the resist
 * aura handler creates buffs.
 */
using System;

namespace Velravex
{
    public class BuffFactory : IBuffFactory
    {
        /// <summary>
        /// ownerId is the id of the actor that holds the buff. The returned entity is the buff
        /// itself, so a caller such as the resist aura handler can add more components to it.
        /// </summary>
        public GameEntity CreateBuff(Buff buff, int ownerId)
        {
            // Each call creates a new entity, so applying the same settings twice gives two
            // separate buffs on the actor.
            GameEntity buffEntity = Contexts.sharedInstance.game.CreateEntity();
            // The owner is attached before the switch. Handlers read BuffEntity.owner.OwnerId when
            // they react, and every entity returned below already has this component.
            buffEntity.AddOwner(ownerId);

            // Cases match by runtime type, and the first match wins. The compiler rejects a case
            // that an earlier case already covers, so a settings type derived from another listed
            // type must be placed above its base.
            switch (buff)
            {
                case BuffKnockBackSettings knockBackSettings:
                    buffEntity.AddBuff(new BuffKnockBackHandler(buffEntity, knockBackSettings));
                    return buffEntity;
                case BuffPoisonSettings poisonSettings:
                    buffEntity.AddBuff(new BuffPoisonHandler(buffEntity, poisonSettings));
                    return buffEntity;
                case BuffFireSettings fireSettings:
                    buffEntity.AddBuff(new BuffFireHandler(buffEntity, fireSettings));
                    return buffEntity;
                case BuffAoeSettings areaSettings:
                    buffEntity.AddBuff(new BuffAoeHandler(buffEntity, areaSettings));
                    return buffEntity;
                case BuffMultiplyBulletsSettings multiplyBulletsSettings:
                    buffEntity.AddBuff(new BuffMultiplyBulletsHandler(buffEntity, multiplyBulletsSettings));
                    return buffEntity;
                case BuffDamageAmplifierSettings damageAmplifierSettings:
                    buffEntity.AddBuff(new BuffDamageAmplifierHandler(buffEntity, damageAmplifierSettings));
                    return buffEntity;
                // Aura buffs do not change the owner directly. Their handlers spawn an aura
                // entity, and the resist aura's handler feeds BuffResistSettings back into this
                // method for the actors passed to it.
                case BuffAuraOfDamageAmplifierSettings auraOfDamageAmplifierSettings:
                    buffEntity.AddBuff(new BuffAuraOfDamageAmplifierHandler(buffEntity, auraOfDamageAmplifierSettings));
                    return buffEntity;
                case BuffAdditionalAttackSettings additionalAttackSettings:
                    buffEntity.AddBuff(new BuffAdditionalAttackHandler(buffEntity, additionalAttackSettings));
                    return buffEntity;
                case BuffStunSettings stun:
                    buffEntity.AddBuff(new BuffStunHandler(buffEntity, stun));
                    return buffEntity;
                case BuffShieldSettings shield:
                    buffEntity.AddBuff(new BuffShieldHandler(buffEntity, shield));
                    return buffEntity;
                case BuffBounceSettings bounce:
                    buffEntity.AddBuff(new BuffBounceHandler(buffEntity, bounce));
                    return buffEntity;
                case BuffFireAreaSettings poisonAreaSettings:
                    buffEntity.AddBuff(new BuffFireAreaHandler(buffEntity, poisonAreaSettings));
                    return buffEntity;
                case BuffDamageAreaSettings damageAreaSettings:
                    buffEntity.AddBuff(new BuffDamageAreaHandler(buffEntity, damageAreaSettings));
                    return buffEntity;
                case BuffLifestealSettings lifestealSettings:
                    buffEntity.AddBuff(new BuffLifestealHandler(buffEntity, lifestealSettings));
                    return buffEntity;
                // The haste, range, rapid fire and resist handlers each spawn a separate
                // multiplier-style entity owned by the buff entity, instead of changing the
                // actor's own components.
                case BuffHasteSettings hasteSettings:
                    buffEntity.AddBuff(new BuffHasteHandler(buffEntity, hasteSettings));
                    return buffEntity;
                case BuffRangeEnhanceSettings rangeEnhanceSettings:
                    buffEntity.AddBuff(new BuffRangeEnhanceHandler(buffEntity, rangeEnhanceSettings));
                    return buffEntity;
                // Plain resist buff. This is also the type the resist aura handler passes back in,
                // so this case serves both direct and aura-granted resistance.
                case BuffResistSettings resistSettings:
                    buffEntity.AddBuff(new BuffResistHandler(buffEntity, resistSettings));
                    return buffEntity;
                case BuffBulletHasteSettings bulletHasteSettings:
                    buffEntity.AddBuff(new BuffBulletHasteHandler(buffEntity, bulletHasteSettings));
                    return buffEntity;
                case BuffRapidFireSettings rapidFireSettings:
                    buffEntity.AddBuff(new BuffRapidFireHandler(buffEntity, rapidFireSettings));
                    return buffEntity;
                case BuffAuraOfRapidFireSettings auraOfRapidFireSettings:
                    buffEntity.AddBuff(new BuffAuraOfRapidFireHandler(buffEntity, auraOfRapidFireSettings));
                    return buffEntity;
                case BuffDamageSkinSettings damageSkinSettings:
                    buffEntity.AddBuff(new BuffDamageSkinHandler(buffEntity, damageSkinSettings));
                    return buffEntity;
                case BuffPoisonSkinSettings poisonSkinSettings:
                    buffEntity.AddBuff(new BuffPoisonSkinHandler(buffEntity, poisonSkinSettings));
                    return buffEntity;

                // The piercing handler needs nothing from its settings, so the value is discarded
                // and only the entity is passed.
                case BuffPiercingSettings _:
                    buffEntity.AddBuff(new BuffPiercingHandler(buffEntity));
                    return buffEntity;
                case BuffSteelShoesSettings steelShoesSettings:
                    buffEntity.AddBuff(new BuffSteelShoesHandler(buffEntity, steelShoesSettings));
                    return buffEntity;
                case BuffHomingSettings homingSettings:
                    buffEntity.AddBuff(new BuffHomingHandler(buffEntity, homingSettings));
                    return buffEntity;
                // Both low health settings types derive from BuffLowHPBonusSettings, which has no
                // case of its own. Passing an instance of that base type therefore falls through
                // to the default.
                case BuffLowHPDamageBonusSettings lowHPSettings:
                    buffEntity.AddBuff(new BuffLowHPDamageBonusHandler(buffEntity, lowHPSettings));
                    return buffEntity;
                case BuffLowHPFreqBonusSettings lowHPSettings:
                    buffEntity.AddBuff(new BuffLowHPFreqBonusHandler(buffEntity, lowHPSettings));
                    return buffEntity;
                case BuffBigBulletSettings bigBulletSettings:
                    buffEntity.AddBuff(new BuffBigBulletsHandler(buffEntity, bigBulletSettings));
                    return buffEntity;
                case BuffGrowingBulletsSettings dangerousBulletsSettings:
                    buffEntity.AddBuff(new BuffGrowingBulletsHandler(buffEntity, dangerousBulletsSettings));
                    return buffEntity;
                case BuffStrikeBulletReplaceSettings sceletonStuff:
                    buffEntity.AddBuff(new BuffStrikeBulletReplaceHandler(buffEntity, sceletonStuff));
                    return buffEntity;
                case BuffPullingSettings buffPulling:
                    buffEntity.AddBuff(new BuffPullingHandler(buffEntity, buffPulling));
                    return buffEntity;
                case BuffHealAmplifierSettings healAmplifierSettings:
                    buffEntity.AddBuff(new BuffHealAmplifierHandler(buffEntity, healAmplifierSettings));
                    return buffEntity;
                // The max health handler edits the actor's health components directly. It skips
                // the change when the actor's one-time perks already include MAX_HEALTH.
                case BuffMaxHealthSettings maxHealthSettings:
                    buffEntity.AddBuff(new BuffMaxHealthHandler(buffEntity, maxHealthSettings));
                    return buffEntity;
                case BuffStressedSettings buffStressedSettings:
                    buffEntity.AddBuff(new BuffStressedHandler(buffEntity, buffStressedSettings));
                    return buffEntity;
                // The resist aura case sits after the plain resist case. Both types derive
                // directly from Buff, so their order does not affect matching.
                case BuffAuraOfResistSettings buffAuraOfResistSettings:
                    buffEntity.AddBuff(new BuffAuraOfResistHandler(buffEntity, buffAuraOfResistSettings));
                    return buffEntity;
                case BuffPoisonAreaSettings poisonAreaSettings:
                    buffEntity.AddBuff(new BuffPoisonAreaHandler(buffEntity, poisonAreaSettings));
                    return buffEntity;
                case BuffVulnerabilitySettings vulnerabilitySettings:
                    buffEntity.AddBuff(new BuffVulnerabilityHandler(buffEntity, vulnerabilitySettings));
                    return buffEntity;
                case BuffSlowSettings slowSettings:
                    buffEntity.AddBuff(new BuffSlowHandler(buffEntity, slowSettings));
                    return buffEntity;
                case BuffSpawnEnemySettings spawnEnemySettings:
                    buffEntity.AddBuff(new BuffSpawnEnemyHandler(buffEntity, spawnEnemySettings));
                    return buffEntity;
                case BuffChainSettings chainSettings:
                    buffEntity.AddBuff(new BuffChainHandler(buffEntity, chainSettings));
                    return buffEntity;
                // Reached by any settings type without a case, and by a null buff, because type
                // patterns never match null.
                default:
                    throw new ArgumentException($"Not supported buff type: {buff}");
            }
        }
    }
}
