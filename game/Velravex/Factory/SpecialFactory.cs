/*
 * Builds a game-context entity for a special item from its settings and its owner. CreateSpecial
 * marks the entity as a special, stores the owner's id, adds usage counters through HandleUsages
 * and attaches the use restriction. It then chooses a handler from the runtime type of
 * LevelSettings and attaches it. Most handlers receive a data object taken from the settings,
 * while a few receive the whole settings object or a single value. An unrecognised settings type
 * logs an error and returns null, so callers must be ready for a null result.
 */
using UnityEngine;

namespace Velravex.Factory
{
    public class SpecialFactory
    {
        /// <summary>
        /// The owner must already have an id component, because the special keeps only that id and
        /// not a reference to the owner entity.
        /// </summary>
        public GameEntity CreateSpecial(SpecialItemSettings specialSettings, GameEntity owner)
        {
            // The entity is created before the settings type is checked, so it exists in the
            // context even when the default case returns null.
            GameEntity specialEntity = Contexts.sharedInstance.game.CreateEntity();
            specialEntity.AddSpecialsSettings(specialSettings);
            specialEntity.isSpecial = true;
            specialEntity.AddOwner(owner.id.value);

            // Usage counters are added before any handler, so every special this method returns
            // already has them.
            HandleUsages(specialSettings, specialEntity);

            // The restriction is taken from the level settings, and the base settings are passed
            // alongside it.
            UseRestrictionFactory.AssignToEntity(specialSettings.LevelSettings.UseRestriction, specialEntity, specialSettings.BaseSettings);
            // Type-pattern cases are tested from top to bottom. A settings class that derives from
            // another class listed here must have its case placed above the base class's case, or
            // it will never reach its own handler.
            switch (specialSettings.LevelSettings)
            {
                case SpecialMedkitSettings medkitSettings:
                    specialEntity.AddSpecialHandler(new SpecialMedkitHandler(medkitSettings.MedkitData));

                    return specialEntity;
                case SpecialShockSettings shockSettings:
                    specialEntity.AddSpecialHandler(new SpecialShockHandler(shockSettings.ShockData));

                    return specialEntity;
                case SpecialSpawnTurretSettings turretSettings:
                    specialEntity.AddSpecialHandler(new SpecialSpawnTurretHandler(turretSettings.PlayerMobData));

                    return specialEntity;
                case SpecialTauntTotemSettings totemSettings:
                    specialEntity.AddSpecialHandler(new SpecialTauntTotemHandler(totemSettings.PlayerMobData));

                    return specialEntity;
                case SpecialDamageBoostAuraSettings damageBoostAuraSettings:
                    specialEntity.AddSpecialHandler(new SpecialDamageBoostAuraHandler(damageBoostAuraSettings.DamageAuraData));

                    return specialEntity;
                case SpecialTauntSettings tauntSettings:
                    specialEntity.AddSpecialHandler(new SpecialTauntHandler(tauntSettings.TauntData));

                    return specialEntity;
                case SpecialExplosionSettings explosionSettings:
                    specialEntity.AddSpecialHandler(new SpecialExplosionHandler(explosionSettings.ExplosionData));

                    return specialEntity;
                case SpecialChainShockSettings chainShockSettings:
                    specialEntity.AddSpecialHandler(new SpecialChainShockHandler(chainShockSettings.ChainShock));

                    return specialEntity;
                case SpecialTornadoSettings tornadoSettings:
                    specialEntity.AddSpecialHandler(new SpecialTornadoHandler(tornadoSettings.TornadoData));

                    return specialEntity;
                case SpecialHealthStationSettings healthStationSettings:
                    specialEntity.AddSpecialHandler(new SpecialHealthStationHandler(healthStationSettings.HealthStationData));

                    return specialEntity;
                case SpecialStimpackSettings stimpackSettings:
                    specialEntity.AddSpecialHandler(new SpecialStimpackHandler(stimpackSettings.StimpackData));

                    return specialEntity;
                case SpecialAutoReviveSettings autoReviveSettings:
                    // Auto-revive is the only case that passes no data to its handler, and the
                    // only one that also marks the special for automatic use when its owner dies.
                    specialEntity.AddSpecialHandler(new SpecialAutoReviveHandler());
                    specialEntity.isSpecialAutoUseOnDeath = true;

                    return specialEntity;
                case SpecialElectricMineSettings electricMineSettings:
                    specialEntity.AddSpecialHandler(new SpecialElectricMineHandler(electricMineSettings.ElectricMineData));

                    return specialEntity;
                case SpecialExplosiveMineSettings explosiveMineSettings:
                    specialEntity.AddSpecialHandler(new SpecialExplosiveMineHandler(explosiveMineSettings.ExplosiveMineData));

                    return specialEntity;
                case SpecialIceMineSettings iceMineSettings:
                    specialEntity.AddSpecialHandler(new SpecialIceMineHandler(iceMineSettings.IceMineData));

                    return specialEntity;
                case SpecialStinkyMineSettings stinkyMineSettings:
                    specialEntity.AddSpecialHandler(new SpecialStinkyMineHandler(stinkyMineSettings.StinkyMineData));

                    return specialEntity;
                case SpecialStunExplosionSettings stunExplosionSettings:
                    specialEntity.AddSpecialHandler(new SpecialStunExplosionHandler(stunExplosionSettings.StunExplosionData));

                    return specialEntity;
                case SpecialBombSettings bombSettings:
                    specialEntity.AddSpecialHandler(new SpecialBombHandler(bombSettings.BombData));

                    return specialEntity;
                case SpecialFartSettings fartSettings:
                    specialEntity.AddSpecialHandler(new SpecialFartHandler(fartSettings.FartData));

                    return specialEntity;
                case SpecialTerminatorSettings terminatorSettings:
                    specialEntity.AddSpecialHandler(new SpecialTerminatorHandler(terminatorSettings.TerminatorData));

                    return specialEntity;
                case SpecialMirrorSettings mirrorSettings:
                    specialEntity.AddSpecialHandler(new SpecialMirrorHandler(mirrorSettings.Data));

                    return specialEntity;
                // Like the TNT, teleport and spawn-robot cases, this handler receives the whole
                // settings object rather than a data field from it.
                case SpecialBombermanSettings fartSettings:
                    specialEntity.AddSpecialHandler(new SpecialBombermanHandler(fartSettings));

                    return specialEntity;
                case SpecialTntSettings tntSettings:
                    specialEntity.AddSpecialHandler(new SpecialTNTHandler(tntSettings));

                    return specialEntity;
                case SpecialTeleportSettings tpSettings:
                    specialEntity.AddSpecialHandler(new SpecialTeleportHandler(tpSettings));

                    return specialEntity;
                case SpecialInvisibilitySettings invisibilitySettings:
                    // Invisibility passes only its duration value to the handler.
                    specialEntity.AddSpecialHandler(new SpecialInvisibilityHandler(invisibilitySettings.InvisibilityTime));

                    return specialEntity;
                case SpecialForceFieldSettings forceFieldSettings:
                    specialEntity.AddSpecialHandler(new SpecialSpawnForceFieldHandler(forceFieldSettings.Data));
                    return specialEntity;
                case SpecialSpawnRobotSettings spawnRobotSettings:
                    specialEntity.AddSpecialHandler(new SpecialSpawnRobotHandler(spawnRobotSettings));
                    return specialEntity;

                case SpecialBigMedkitSettings bigMedkitSettings:
                    specialEntity.AddSpecialHandler(new SpecialBigMedkitHandler(bigMedkitSettings.BigMedkitData));
                    return specialEntity;
                // Any new special settings type needs its own case above; without one, creation
                // ends here with this error and a null result.
                default:
                    Debug.LogError($"Not supported special type: {specialSettings}");
                    return null;
            }
        }

        /// <summary>
        /// Gives the special its usage counter, using either the sponsor path or the plain limit
        /// from the level settings.
        /// </summary>
        private static void HandleUsages(SpecialItemSettings specialSettings, GameEntity specialEntity)
        {
            int limit = specialSettings.LevelSettings.UseLimit;
            StateContext stateContext = Contexts.sharedInstance.state;
            // The sponsor path is taken only when the state context has the sponsors service and
            // the MORE_SPECIALS_USAGES bonus is unlocked; otherwise the else branch runs.
            if (stateContext.hasSponsorsService
                && stateContext.sponsorsService.Value.TryGetBonusIfUnlocked(SponsorBonusType.MORE_SPECIALS_USAGES, out var moreSpecialUses)
            ) {
                // Passes the bonus's ParameterA as the multiplier to SponsorUseLimitHelper, which
                // adds the usage values to the entity itself.
                SponsorUseLimitHelper.HandleLimitMultiplier(specialEntity, moreSpecialUses.ParameterA);
            }
            else {
                // Both arguments are the level's UseLimit; for example, a limit of 3 adds the
                // count as (3, 3).
                specialEntity.AddSpecialUsageCount(limit, limit);
            }
        }
    }
}
