/*
 * On Start, registers a spike trap: one interactable trap entity, then two damage entities linked
 * to it through ActorOwnerId. The order is required because the damage entities read the spike's
 * id. The spike auto-interacts with entities that have HealthCurrent and hands those interactions
 * to SpikeInteractionHandler. The player-facing damage uses DmgCollider and deals 1, built from
 * Team.Enemies. The enemy-facing damage uses EnemyDmgCollider and deals 5, built from
 * Team.Players. Both are parented to this transform.
 */
using UnityEngine;

namespace Velravex
{
    public class SpikeEntityCreator : MonoBehaviour
    {
        [SerializeField]
        private SpikeView view;

        private void Start()
        {
            var spike = CreateSpikeEntity();
            CreatePlayerDamageEntity(spike);
            CreateEnemyDamageEntity(spike);
        }

        private GameEntity CreateSpikeEntity()
        {
            var spikeEntity = Contexts.sharedInstance.game.CreateEntity();
            spikeEntity.AddViewInstance(gameObject);
            spikeEntity.AddPosition(transform.position);
            spikeEntity.AddSpikeView(view);
            spikeEntity.isInteractable = true;
            spikeEntity.AddInteractableHandler(new SpikeInteractionHandler());
            spikeEntity.isInteractableAutoInteract = true;
            // Only entities with a current health value can trigger the spike.
            spikeEntity.AddInteractableFilter(e => e.hasHealthCurrent);
            spikeEntity.AddTrap(TrapType.SPIKE);
            return spikeEntity;
        }

        private void CreatePlayerDamageEntity(GameEntity spike)
        {
            CreateDamageEntity(view.DmgCollider.gameObject, 1, Team.Enemies, spike);
        }

        private void CreateEnemyDamageEntity(GameEntity spike)
        {
            CreateDamageEntity(view.EnemyDmgCollider.gameObject, 5, Team.Players, spike);
        }

        private void CreateDamageEntity(GameObject viewInstance, int damage, Team team, GameEntity owner)
        {
            var dmgEntity = Contexts.sharedInstance.game.CreateEntity();
            dmgEntity.AddViewInstance(viewInstance);
            dmgEntity.AddPosition(viewInstance.transform.position);
            dmgEntity.AddViewCreateParent(transform);
            dmgEntity.AddHittingFilter(e => !SteelShoesHelper.HasSteelShoes(e));
            dmgEntity.isHittingActor = true;
            dmgEntity.isHittingAffect = true;
            // The stored team is the opposite of the one passed in. For example, the player damage
            // entity is built from Team.Enemies.
            dmgEntity.AddDamage(damage, team.Opposite());
            dmgEntity.AddActorOwnerId(owner.id.value);
        }
    }
}
