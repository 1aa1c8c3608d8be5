/*
 * Behavior Designer task that plays the sound group chosen in the inspector through AudioWrapper
 * and returns Success in the same update.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex.Boss
{
    [TaskCategory("Boss")]
    public class BossAssPlaySoundAction : GameAction
    {
        [SerializeField, SoundGroupWrapper]
        private string soundName;

        public override TaskStatus OnUpdate()
        {
            AudioWrapper.PlaySound(soundName);
            return TaskStatus.Success;
        }
    }
}
