/*
 * Makes this scene object a targetable entity on the players' team, linked to its view. It also
 * creates a state-context user with id 0, and it can make the object keyboard-controlled as player
 * 0.
 */
using Entitas.Unity;
using Rewired;
using UnityEngine;

namespace Velravex.DebugTools
{
    [SelectionBase]
    public class Debug_EnemyTarget : MonoBehaviour
    {
        [SerializeField]
        private bool makeMovable;

        private GameEntity entity;

        private void Start()
        {
            var user = Contexts.sharedInstance.state.CreateEntity();
            // User id 0 matches the player id 0 that MakeTargetMovable assigns.
            user.AddUser(0);

            entity = Contexts.sharedInstance.game.CreateEntity();
            entity.AddPosition(transform.position);
            entity.AddView(gameObject);
            entity.AddTransform(transform);
            // Links the GameObject to the entity so that lookups from the object find this entity.
            gameObject.Link(entity);
            entity.AddTeam(Team.Players);
            entity.isTargetableActor = true;

            if (makeMovable)
            {
                MakeTargetMovable();
            }
        }

        private void MakeTargetMovable()
        {
            // Rewired player 0 gets keyboard input and may take auto-assigned controllers.
            // Together with the Player and Controllable components, this lets movement input drive
            // the entity.
            ReInput.players.GetPlayer(0).controllers.hasKeyboard = true;
            ReInput.players.GetPlayer(0).controllers.excludeFromControllerAutoAssignment = false;
            entity.AddPlayer(0);
            entity.AddPlayerColor(Color.white);
            entity.AddControllable(0);
            // A fixed movement force of 100 is used here, not a value from settings.
            entity.AddMovementDefaultForce(100);
            entity.isMovable = true;
        }
    }
}
