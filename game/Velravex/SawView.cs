/*
 * Saw trap view. It starts the saw sound on Start and keeps the handle. DisableAnimation runs the
 * inherited random destroy choice and stops that sound. When the break animation is not chosen,
 * the saw freezes in place instead.
 */
using Spine.Unity;
using UnityEngine;

namespace Velravex
{
    public class SawView : TrapView
    {
        [SerializeField]
        private ShapePathMovingObjectSettings pathMovingObjectSettings;

        [SerializeField]
        [SoundGroupWrapper]
        private string sawSoundName;

        private PlaySoundWrapper sound;

        public ShapePathMovingObjectSettings PathMovingObjectSettings
        {
            get { return pathMovingObjectSettings; }
            set { pathMovingObjectSettings = value; }
        }

        protected override void Start()
        {
            base.Start();
            // The handle is stored so that DisableAnimation can stop this exact sound later.
            sound = AudioWrapper.StartSound(sawSoundName);
        }

        public void DisableAnimation()
        {
            ShowDestroyAnimation();
            AudioWrapper.StopSound(sound);
        }

        protected override void ShowNotDestroyingAnimation()
        {
            // Setting TimeScale to 0 pauses the current track-0 animation on its current frame
            // rather than clearing it.
            spine.AnimationState.GetCurrent(0).TimeScale = 0f;
        }
    }
}
