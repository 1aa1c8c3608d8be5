using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A weapon with an aim pointer shows it while it is its actor's weapon (and, for a pointer allowed only when
    /// attacking, while the actor's shoot input is held): a pointer entity of the weapon with the pointer view, at the
    /// actor. A line pointer is a Line from the actor towards the aim over the weapon's range (LineUpdateViewSystem
    /// draws it); a cone pointer's view is as wide as the weapon's range and cone angle and faces the aim. A pointer
    /// no longer allowed goes.
    /// </summary>
    public class AttackingPointerUpdateSystem : IExecuteSystem
    {
        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> weapons;
        private readonly IGroup<GameEntity> pointers;

        public AttackingPointerUpdateSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            weapons = contexts.game.GetGroup(GameMatcher
                .AllOf(GameMatcher.Owner, GameMatcher.AttackingRange)
                .AnyOf(GameMatcher.AttackingPointerViewPrefab, GameMatcher.AttackingPointerConeViewPrefab)
                .NoneOf(GameMatcher.Destroyed));
            pointers = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Pointer, GameMatcher.Owner).NoneOf(GameMatcher.Destroyed));
        }

        public void Execute()
        {
            foreach (var weapon in weapons.GetEntities())
            {
                var actor = AttackHelper.GetWeaponOwnerForWeapon(weapon);
                weapon.isAttackingPointerAllowed = actor != null && actor.hasAttackingActor && actor.hasPosition && !actor.isHealthDead
                                                   && actor.attackingActor.WeaponEntityId == weapon.id.value
                                                   && (!weapon.isAttackingPointerAllowedOnlyWhenAttacking || actor.isManualAttackInput);

                var pointer = GetPointer(weapon);
                if (!weapon.isAttackingPointerAllowed)
                {
                    if (pointer != null)
                    {
                        pointer.isDestroyed = true;
                    }

                    continue;
                }

                if (pointer == null)
                {
                    pointer = CreatePointer(weapon, actor);
                }

                UpdatePointer(pointer, weapon, actor);
            }
        }

        private GameEntity GetPointer(GameEntity weapon)
        {
            foreach (var pointer in pointers.GetEntities())
            {
                if (pointer.owner.OwnerId == weapon.id.value)
                {
                    return pointer;
                }
            }

            return null;
        }

        private GameEntity CreatePointer(GameEntity weapon, GameEntity actor)
        {
            var pointer = gameContext.CreateEntity();
            pointer.isPointer = true;
            pointer.AddOwner(weapon.id.value);
            pointer.isDestroyOnOwnerDestroyed = true;
            pointer.AddPosition(actor.position.Value);
            pointer.AddViewPrefab(weapon.hasAttackingPointerViewPrefab
                ? weapon.attackingPointerViewPrefab.Value
                : weapon.attackingPointerConeViewPrefab.Value);
            return pointer;
        }

        private static void UpdatePointer(GameEntity pointer, GameEntity weapon, GameEntity actor)
        {
            var origin = actor.position.Value;
            var direction = AttackingHelper.GetAimDirection(weapon, actor).normalized;
            var range = AttackingHelper.GetWeaponRange(weapon);
            pointer.ReplacePosition(origin);
            if (weapon.hasAttackingPointerViewPrefab)
            {
                pointer.ReplaceLine(origin, origin + direction * range, 0f);
                return;
            }

            // The cone view is filled from the frame after it was made, once it has started.
            var cone = pointer.hasView ? pointer.view.Value.GetComponent<ConePointerView>() : null;
            if (cone != null && weapon.hasAttackingConeAngle)
            {
                cone.SetRadius(range);
                cone.SetFill(weapon.attackingConeAngle.Value, direction);
            }
        }
    }
}
