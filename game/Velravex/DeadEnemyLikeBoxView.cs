/*
 * Spine-animated view of the box left where a dead enemy fell, showing how many likes it gave.
 * LikeAddLikesSystem passes the amount to Setup through a view-created callback. When the
 * destroyable view is told to destroy itself, it waits a short random delay, then plays the hide
 * animation and a sound, and spawns a floating like count. The animation-complete handler moves a
 * finished create animation into looping idle and deactivates the object once hide completes.
 */
using Spine;
using Spine.Unity;
using UnityEngine;

namespace Velravex
{
    public class DeadEnemyLikeBoxView : DestroyableView
    {
        [SpineAnimation]
        [SerializeField]
        private string idle;

        [SpineAnimation]
        [SerializeField]
        private string hide;

        [SpineAnimation]
        [SerializeField]
        private string create;

        [SerializeField]
        private SkeletonAnimation spine;

        [SerializeField]
        private LikeChangedAmountView floatingTextPrefab;

        [SoundGroupWrapper]
        [SerializeField]
        private string explodeSound;

        private int likesGained;

        protected override void OnEnable()
        {
            // Initializing first makes AnimationState available before the handler is attached to
            // it.
            spine.Initialize(false);
            spine.AnimationState.Complete += OnAnimationComplete;
        }

        private void OnDisable()
        {
            // Detaching on disable keeps a re-enabled object from having the handler attached
            // twice.
            spine.AnimationState.Complete -= OnAnimationComplete;
        }

        public void Setup(int likesGained)
        {
            this.likesGained = likesGained;
        }

        public override void DoSpecialDestroy()
        {
            // The int overload of Random.Range excludes the maximum, so delay is 0 to 5. Divided
            // by ten, that gives 0.0 to 0.5 seconds in steps of 0.1, which staggers boxes that are
            // destroyed together.
            float delay = Random.Range(0, 6);
            DelayHelper.CreateDelayedAction(() =>
            {
                spine.AnimationState.SetAnimation(0, hide, true);
                AudioWrapper.PlaySound(explodeSound);
                CreateFloatingText();
            }, delay / 10f);
        }

        private void OnAnimationComplete(TrackEntry trackEntry)
        {
            // The two checks are independent. A finished create animation hands over to looping
            // idle.
            if (trackEntry.Animation.Name == create)
            {
                spine.AnimationState.SetAnimation(0, idle, true);
            }

            if (trackEntry.Animation.Name == hide)
            {
                // Hide loops, so this runs when its first cycle completes. The object is
                // deactivated, not destroyed.
                gameObject.SetActive(false);
            }
        }

        private void CreateFloatingText()
        {
            var position = transform.position;
            // Moved half a unit down so the count appears below the box.
            position.y -= 0.5f;
            // The count is set in a callback because the likeCollectView link exists only once the
            // dummy entity's view has been created.
            Contexts.sharedInstance.game.CreateDummyView(floatingTextPrefab.gameObject, (Vector2) position)
                .AddAnotherViewCreatedCallback(v => v.likeCollectView.Value.SetLikesCount(likesGained));
        }
    }
}
