/*
 * Builds player entities, and the factory itself is placed on the game context through
 * PlayerFactoryComponent. CreatePlayer returns an existing live player with the same id unchanged.
 * Otherwise it creates the entity, adds identity, view, camera and team data, and runs the Define
 * and Create helpers; the dash helper spawns a child entity flagged to be destroyed with the
 * player. The attack shell is built later through the registered view callback. The overload that
 * takes PlayerData builds or reuses a controllable player and then overwrites its state from the
 * data.
 */
using System.Collections.Generic;
using System.Linq;
using BehaviorDesigner.Runtime;
using DG.Tweening;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.Unity;
using UnityEngine;

namespace Velravex
{
    [Game, Unique]
    public sealed class PlayerFactoryComponent : IComponent
    {
        public IPlayerFactory Value;
    }

    public class PlayerFactory : IPlayerFactory
    {
        public GameEntity CreatePlayer(PlayerSettings settings, int playerId, bool isControllable)
        {
            var gameContext = Contexts.sharedInstance.game;
            // Looks for a player with this id that is not flagged destroyed. When one is found,
            // the settings and isControllable are ignored and nothing is added.
            var existindPlayer = Contexts.sharedInstance.game.GetGroup(GameMatcher.Player)
                .AsEnumerable()
                .FirstOrDefault(c => c.hasPlayer && c.player.PlayerId == playerId && !c.isDestroyed);
            if (existindPlayer != null)
                return existindPlayer;

            var player = gameContext.CreateEntity();
            player.AddPlayer(playerId);
            player.AddViewPrefab(settings.ViewPrefab);
            // DefineShell is deferred to the view-created callback, because it reads the entity's
            // collisionRoot and expects it to be present at that point.
            player.AddAnotherViewCreatedCallback(DefineShell);
            player.AddPosition(Vector2.zero);
            player.AddAttackingDelay(settings.AttackingDelay);
            player.AddCameraFollowHighPriorityTarget(Contexts.sharedInstance.state.cameraSettings.Value.PlayerBoundsFromCameraEdge);

            // Only controllable players get a Controllable component, keyed by the player id.
            if (isControllable)
                player.AddControllable(playerId);

            player.AddTeam(Team.Players);
            player.isSurfaceCheckingActor = true;
            player.isAimingActorAimAllowed = true;
            player.isAimingActorUpdateViewAllowed = true;
            player.isViewIgnoreForPool = true;
            player.isManualAttackingActor = true;

            DefineColor(player, playerId);
            DefineMovement(player, settings);
            DefineHealth(player, settings);
            DefineTargeting(player, settings);
            DefineDashing(player, settings.DashSettings);
            DefineSkin(player, settings.PlayerSkin);
            DefineInvincibility(player, settings.InvincibilitySettings);
            DefineDaze(player, settings.DazeSettings);
            CreateProtection(player, settings.ProtectionSettings);
            CreateWeaponsInventory(player);
            CreateSpecialsInventory(player);
            // Starts with an empty one-time perk list, which ApplyAllDataToEntity later replaces
            // with the saved perks.
            player.AddOneTimeActivationPerks(new List<PerkType>());

            return player;
        }

        private void CreateProtection(GameEntity player, PlayerProtectionSettings protectionSettings)
        {
            // Persistent protection comes from the settings, and temporary protection starts at 0.
            player.AddProtectionAmount(protectionSettings.Protections, 0);
        }

        public GameEntity CreatePlayer(PlayerSettings playerSettings, PlayerData playerData)
        {
            // Always requests a controllable player. If a player with this id already exists, the
            // data is applied to that entity instead.
            var player = CreatePlayer(playerSettings, playerData.Id, true);
            playerData.ApplyAllDataToEntity(player);
            return player;
        }

        private void DefineShell(GameEntity entity)
        {
            // Creates a hitting entity owned by the player and bound to the ATTACK collision
            // holder. That holder's GameObject is linked to the entity, and its transform drives
            // the entity's position.
            var shellEntity = Contexts.sharedInstance.game.CreateEntity();
            shellEntity.isHittingActor = true;
            shellEntity.isHittingAffect = true;
            shellEntity.AddOwner(entity.id.value);
            shellEntity.isDestroyOnOwnerDestroyed = true;
            shellEntity.AddActorOwnerId(entity.id.value);

            var attackCollider = entity.collisionRoot.Value.GetCollisionHolder(CollisionLayer.ATTACK);

            shellEntity.AddViewSyncPosition(attackCollider.transform);
            shellEntity.AddView(attackCollider.gameObject);
            attackCollider.gameObject.Link(shellEntity);
        }

        private void DefineColor(GameEntity player, int id)
        {
            // The player id indexes usersSettings.Users, so it must be a valid index there.
            var userSettings = Contexts.sharedInstance.state.settingsEntity.usersSettings.Value.Users[id];

            player.AddPlayerColor(userSettings.Color);
        }

        private void DefineSkin(GameEntity player, PlayerSkin skin)
        {
            player.AddSkinCurrent(skin.ToSkinName());
        }

        private void DefineMovement(GameEntity player, PlayerSettings settings)
        {
            player.isMovable = true;
            player.AddMovementDefaultForce(settings.MovementSettings.MovementForce);
        }

        private void DefineHealth(GameEntity player, PlayerSettings settings)
        {
            player.AddHealthCurrent(settings.HealthSettings.StartingHealth);
            player.AddHealthMax(settings.HealthSettings.MaxHealth);
            player.AddHealthHealingEffect(settings.HealthSettings.HealingEffectPrefab);
        }

        private void DefineTargeting(GameEntity player, PlayerSettings settings)
        {
            player.isTargetingActor = true;
            player.isTargetingAllowed = true;
            player.isTargetableActor = true;
            player.isTargetingOnlyWhenMoving = true;
            player.AddTargetingForceChange(TargetingForceChangeType.NONE);
            player.AddTargetingTargetsTeam(Team.Enemies);
            player.AddTargetingMarkerViewPrefab(settings.TargetingMarkerViewPrefab);
        }

        private void DefineDashing(GameEntity player, PlayerDashSettings settings)
        {
            var dashEntity = Contexts.sharedInstance.game.CreateEntity();
            dashEntity.AddOwner(player.id.value);
            dashEntity.isDestroyOnOwnerDestroyed = true;
            // The collision layer is passed as a layer index, not as a mask.
            dashEntity.AddDash(settings.Duration, settings.MovementForceMultiplier, settings.CollisionLayer.LayerIndex,
                settings.StopAnimationOffset, settings.DashBufferWindowDuration, settings.DashErrorDistance);
            dashEntity.AddCooldownTime(settings.CoolDown);
            dashEntity.AddDashCheckLayer(settings.DashUnlandableLayer);
            // The player stores only the dash entity's id, not the entity itself.
            player.AddDashingActor(dashEntity.id.value);
        }

        private void DefineInvincibility(GameEntity player, InvincibilitySettings settings)
        {
            player.AddInvincibilitySettings(settings);
        }

        private void DefineDaze(GameEntity player, PlayerDazeSettings settings)
        {
            // Replace adds each component when it is absent and overwrites it otherwise, so this
            // also works on a player that already has daze data.
            player.ReplaceDazedMaxTimer(settings.DazeMaxDuration);
            player.ReplaceDazedHpFractionAfterWakeUp(settings.DazeHpFractionAfterWakeUp);
            player.ReplaceDazedHealSpeedup(settings.DazeHealSpeedup);
            player.ReplaceDazeAreaPrefab(settings.DazeAreaPrefab);
            // Receives the already-inverted fraction from DazeTimerStartFraction.
            player.ReplaceDazedTimerStartFraction(settings.DazeTimerStartFraction);
            player.ReplaceDazedStartTimerOffset(settings.DazeTimerStartOffset);
        }

        private void CreateWeaponsInventory(GameEntity player)
        {
            var sponsorsService = Contexts.sharedInstance.state.sponsorsService.Value;
            // Extra slots come from the unlocked sponsor bonus, rounded to the nearest int. For
            // example, ParameterA of 2.4 gives 2, so the size is 1 + 2 = 3; with no bonus the size
            // is 1.
            var bonusAmount = sponsorsService.TryGetBonusIfUnlocked(SponsorBonusType.WEAPON_INVENTORY_UPGRADE, out SponsorBonusSettings bonusSettings) ? Mathf.RoundToInt(bonusSettings.ParameterA) : 0;

            var size = PlayerConstants.PLAYER_WEAPONS_BASE_COUNT + bonusAmount;
            var inventory = InventoryHelper.CreateInventory(player, new WeaponsInventoryHandler(), size);
            player.AddWeaponsInventory(inventory);
        }

        private void CreateSpecialsInventory(GameEntity player)
        {
            var inventory = InventoryHelper.CreateInventory(player, new SpecialsInventoryHandler(),
                PlayerConstants.PLAYER_SPECIALS_MAX_COUNT);
            player.AddSpecialsInventory(inventory);
        }

        public void SetAttackAimingEnabled(GameEntity entity, bool enabled)
        {
            // Manual attacking and its input are always cleared. The enabled flag only decides
            // whether manual attacks wait for the cooldown.
            entity.isManualAttackingAllowed = false;
            entity.isManualAttackInput = false;
            entity.isManualAttackingOnlyWhenCooldownReady = enabled;
        }
    }
}
