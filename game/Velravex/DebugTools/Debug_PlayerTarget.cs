/*
 * Makes this scene object a targetable entity on the enemies' team whose view follows its
 * position. It can also give the entity equal current and max health.
 */
using Entitas.Unity;
using UnityEngine;

namespace Velravex.DebugTools
{
    [SelectionBase]
    public class Debug_PlayerTarget : MonoBehaviour
    {
        [SerializeField]
        private bool useHp;

        [SerializeField]
        private int hpAmount;

        private GameEntity createdEntity;

        private void Start()
        {
            var entity = Contexts.sharedInstance.game.CreateEntity();
            entity.AddPosition(transform.position);
            entity.AddView(gameObject);
            // Besides AddView, this entity also gets ViewSyncPosition with its transform.
            entity.AddViewSyncPosition(gameObject.transform);
            entity.AddTransform(transform);
            gameObject.Link(entity);
            entity.AddTeam(Team.Enemies);
            entity.isTargetableActor = true;

            if (useHp)
            {
                // Current and max health are both set to hpAmount, so a value of 50 starts the
                // target at 50 out of 50.
                entity.AddHealthCurrent(hpAmount);
                entity.AddHealthMax(hpAmount);
            }

            createdEntity = entity;
        }
    }
}
