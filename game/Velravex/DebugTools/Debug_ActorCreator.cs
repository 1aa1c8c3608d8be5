/*
 * Base inspector component that spawns one actor entity on Start through the subclass's
 * CreateActor, then watches that actor for added components. When a view component arrives, it
 * attaches weapon, jumping or rushing gizmo drawers to the view's GameObject. Each drawer has its
 * own inspector toggle and its own settings. An inspector button drops the actor's current health
 * to zero, and the event subscription is removed when this component is destroyed.
 */
using Entitas;
using Entitas.Unity;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex.DebugTools
{
    public abstract class Debug_ActorCreator : SerializedMonoBehaviour
    {
        [SerializeField]
        private bool debugWeapon = true;

        [SerializeField]
        private Debug_WeaponGizmosSettings debugWeaponSettings;

        [SerializeField]
        private bool debugJumping;

        [SerializeField]
        private Debug_JumpingGizmosSettings debugJumpingSettings;

        [SerializeField]
        private bool debugRushing;

        [SerializeField]
        private Debug_RushingGizmosSettings debugRushingSettings;

        /// <summary>
        /// Only the most recently created actor is kept, and KillHim and OnDestroy act on that one.
        /// </summary>
        private GameEntity actorEntity;

        protected abstract GameEntity CreateActor();

        protected void Start()
        {
            CreateActorNow();
        }

        private void CreateActorNow()
        {
            if (actorEntity != null && !actorEntity.isDestroyed)
            {
                Debug.LogWarning("Kill him wont work for previous created actor", this);
            }

            actorEntity = CreateActor();
            // Subscribed after CreateActor returns. Components that CreateActor added itself never
            // reach AddDebugs; only later additions do.
            actorEntity.OnComponentAdded += AddDebugs;
        }

        [Button]
        private void KillHim()
        {
            // Only sets current health to 0 and leaves the death handling to whatever reacts to
            // that value.
            actorEntity.ReplaceHealthCurrent(0);
        }

        /// <summary>
        /// Each of the three checks runs for every added component, so a single view component can
        /// receive all three gizmo drawers.
        /// </summary>
        private void AddDebugs(IEntity entity, int index, IComponent component)
        {
            AddWeaponDebug(component);
            AddJumpingDebug(component);
            AddRushingDebug(component);
        }

        private void AddWeaponDebug(IComponent component)
        {
            if (debugWeapon)
            {
                if (component is ViewComponent viewComponent)
                {
                    // A new drawer is added each time a ViewComponent is added. A view that is
                    // removed and added again therefore gets a second drawer.
                    viewComponent.Value.AddComponent<Debug_WeaponGizmos>().UpdateSettings(debugWeaponSettings);
                }
            }
        }

        private void AddJumpingDebug(IComponent component)
        {
            if (debugJumping)
            {
                if (component is ViewComponent viewComponent)
                {
                    viewComponent.Value.AddComponent<Debug_JumpingGizmos>().UpdateSettings(debugJumpingSettings);
                }
            }
        }

        private void AddRushingDebug(IComponent component)
        {
            if (debugRushing)
            {
                if (component is ViewComponent viewComponent)
                {
                    viewComponent.Value.AddComponent<Debug_RushingGizmos>().UpdateSettings(debugRushingSettings);
                }
            }
        }

        private void OnDestroy()
        {
            if (actorEntity != null)
            {
                actorEntity.OnComponentAdded -= AddDebugs;
            }
        }
    }
}
