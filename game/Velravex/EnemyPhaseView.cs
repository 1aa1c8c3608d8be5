/*
 * Plays an enemy's one-time switch into an angry phase. The base Animator runs a transition state
 * whose enter and exit speeds come from where the Spine change-skin animation fires its first
 * event, while the skeleton plays that animation with its own Animator switched off. When the base
 * Animator reports leaving the transition state, the angry skin and exit effects are applied and
 * the skeleton Animator is reset. IsChangingPhase is true between those two points, and any later
 * ChangePhase call does nothing.
 */
using System.Linq;
using Spine;
using Spine.Unity;
using UnityEngine;
using Animation = Spine.Animation;
using Event = Spine.Event;

namespace Velravex
{
    public class EnemyPhaseView : MonoBehaviour
    {
        private const string TRANSITION_EVENT_NAME = "transition";
            
        /// <summary>
        /// Uses the same name that the state-exit callback compares event names against.
        /// </summary>
        private static readonly int TransitionTrigger = Animator.StringToHash(TRANSITION_EVENT_NAME);
        private static readonly int TransitionEnterSpeedFloat = Animator.StringToHash("transition_enter_speed");
        private static readonly int TransitionExitSpeedFloat = Animator.StringToHash("transition_exit_speed");
            
        [SerializeField] private Animator baseAnimator;
        [SerializeField] private SkeletonAnimation skeletonAnimation;
        [SerializeField] private Animator skeletonAnimator;
        [SerializeField] private SkinView skinView;

        [SerializeField, SpineSkin(dataField = nameof(skeletonAnimation))]
        private string angrySkin;
        
        [SerializeField, SpineAnimation(dataField = nameof(skeletonAnimation))]
        private string changeSkinAnimation;
        
        [SerializeField, SoundGroupWrapper] private string nextPhaseSound;
        
        [SerializeField] private GameObject phaseChangeEnterEffect;
        [SerializeField] private GameObject phaseChangeExitEffect;
        [SerializeField] private ParticleSystem nextPhaseEffect;

        private bool isAngry = false;
        private float changeEnterSpeed;
        private float changeExitSpeed;
        
        public bool IsChangingPhase { get; private set; } = false;

        /// <summary>
        /// The speeds are the reciprocals of the time before and after the Spine event. For a 2 s
        /// animation with its event at 0.5 s, the enter speed is 2 and the exit speed is about
        /// 0.67. With no event, the time is 0 and the float division gives an infinite enter speed.
        /// </summary>
        private void Start()
        {
            Animation changePhaseData = skeletonAnimation.Skeleton.Data.FindAnimation(changeSkinAnimation);
            float changePhaseTime = GetChangePhaseTime(changePhaseData);
            changeEnterSpeed = 1f / changePhaseTime;
            changeExitSpeed = 1f / (changePhaseData.Duration - changePhaseTime);
        }

        public void ChangePhase()
        {
            // Makes the phase change happen at most once for each view.
            if (isAngry == true) return;

            isAngry = true;
            IsChangingPhase = true;

            baseAnimator.SetTrigger(TransitionTrigger);
            baseAnimator.SetFloat(TransitionEnterSpeedFloat, changeEnterSpeed);
            baseAnimator.SetFloat(TransitionExitSpeedFloat, changeExitSpeed);
            // The skeleton Animator is switched off and the Spine state is cleared and applied
            // once, so the change animation starts cleanly on track 0 without looping.
            skeletonAnimator.enabled = false;
            skeletonAnimation.ClearState();
            skeletonAnimation.LateUpdate();
            skeletonAnimation.AnimationState.SetAnimation(0, changeSkinAnimation, false);
            // The handler fires whenever the base Animator leaves a state and is filtered by name
            // below.
            baseAnimator.SubscribeForStateExit(CheckTransitionDone);

            AudioWrapper.PlaySound(nextPhaseSound);
            
            phaseChangeEnterEffect.SetActive(true);
        }

        private void CheckTransitionDone(string eventName)
        {
            // Exits from other states are ignored, so the subscription stays active until the
            // transition state itself ends.
            if (eventName != TRANSITION_EVENT_NAME) return;
            
            skinView.UpdateSkin(angrySkin);
            phaseChangeExitEffect.SetActive(true);
            nextPhaseEffect.Play();
            skeletonAnimator.Reset();

            IsChangingPhase = false;
            // Unsubscribing here means the finishing steps run only once.
            baseAnimator.UnsubscribeForStateExit(CheckTransitionDone);
        }

        private float GetChangePhaseTime(Animation animationData)
        {
            // Returns the time of the first event on the first event timeline that has any events,
            // or logs an error and returns 0 when there is none.
            for (int i = 0; i < animationData.Timelines.Count; i++)
            {
                if (animationData.Timelines.Items[i] is EventTimeline eventTimeline)
                {
                    Event eventInstance = eventTimeline.Events.FirstOrDefault();
                    
                    if (eventInstance != null)
                    {
                        return eventInstance.Time;
                    }
                }
            }
            
            Debug.LogError($"Phase change animation doesn't contain animation event");
            return 0f;
        }
    }
}
