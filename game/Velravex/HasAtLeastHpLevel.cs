/*
 * Conditional that succeeds when the actor's current health is at least hpFactor of its maximum.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    [TaskCategory( BehaviourDesignerConstants.GAME_CATEGORY )]
    [TaskDescription("Will return success if actor has at least defined hp percent")]
    public class HasAtLeastHpLevel : GameConditional
    {
        [SerializeField] private float hpFactor = 1f;

        public override TaskStatus OnUpdate()
        {
            GameEntity entityLink = EntityLink;
            int currentHp = entityLink.healthCurrent.Value;
            int maxHp = entityLink.healthMax.Value;

            // Float division avoids integer truncation: 30 of 40 hp gives 0.75, which passes a
            // factor of 0.75 and fails 0.8. With 0 of 0 the ratio is NaN, so the test fails.
            if( !(currentHp / (float) maxHp >= hpFactor) )
            {
                return TaskStatus.Failure;    
            }


            return TaskStatus.Success;
        }
    }
}
