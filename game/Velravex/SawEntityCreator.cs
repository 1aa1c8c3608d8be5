/*
 * When the scene starts, registers a saw in the game context as three entities. The trap entity
 * carries the saw view, its path and the view transform as the moving object. Two damage entities
 * point back to it through ActorOwnerId. One uses this GameObject, deals 1 damage and is built
 * from Team.Enemies. The other uses the view's enemy damage collider, deals 5 damage and is built
 * from Team.Players. Each stores the opposite of its team in Damage.
 */
using UnityEngine;

namespace Velravex
{
    public class SawEntityCreator : MonoBehaviour
    {
        [SerializeField]
        private SawView view;

        [SerializeField]
        private ShapePathController path;

        public SawView View
        {
            get { return view; }
        }

        public ShapePathController Path
        {
            get { return path; }
        }

        private void Start()
        {
            CreateSawEntity();
        }

        private void CreateSawEntity()
        {
            // The trap entity has to be built first, because both damage entities read its id.
            var sawEntity = Contexts.sharedInstance.game.CreateEntity();
            sawEntity.AddTrap(TrapType.SAW);
            sawEntity.AddSawView(view);
            sawEntity.AddShapePath(path);
            sawEntity.AddShapePathMovingObject(view.transform);
            CreateDamageEntity(gameObject, View.transform.parent, View.transform, 1, Team.Enemies, sawEntity);
            CreateDamageEntity(View.EnemyDmgCollider.gameObject,
                View.EnemyDmgCollider.transform.parent,
                View.transform,
                5,
                Team.Players,
                sawEntity);
        }

        private void CreateDamageEntity(GameObject viewInstance, Transform parent, Transform syncPos, int damage, Team team, GameEntity owner)
        {
            var dmgEntity = Contexts.sharedInstance.game.CreateEntity();
            dmgEntity.AddPosition(viewInstance.transform.position);
            dmgEntity.AddViewInstance(viewInstance);
            dmgEntity.AddViewCreateParent(parent);
            // Both damage entities take their position from the saw view transform, the same
            // transform that is registered as the path's moving object.
            dmgEntity.AddViewSyncPosition(syncPos);
            // Any entity for which SteelShoesHelper.HasSteelShoes returns true is excluded from
            // hits.
            dmgEntity.AddHittingFilter(e => !SteelShoesHelper.HasSteelShoes(e));
            dmgEntity.isHittingActor = true;
            dmgEntity.isHittingAffect = true;
            dmgEntity.AddDamage(damage, team.Opposite());
            // Requires the owner to already have an id component; otherwise reading owner.id
            // fails.
            dmgEntity.AddActorOwnerId(owner.id.value);
        }
    }
}
