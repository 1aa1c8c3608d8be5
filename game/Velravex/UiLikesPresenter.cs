/*
 * Keeps the likes counter in step with the state's like vault by showing the current count on
 * Awake and reading it again on each likes event.
 */
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiLikesPresenter : UiPresenter, IAnyUiLikesListener {
        [UnityEngine.SerializeField] private UiLikesView likesView;
        
        protected override void Awake() {
            base.Awake();
            
            CreateListener().AddAnyUiLikesListener(this);
            
            likesView.UpdateLikesCount(GetCurrentLikeCount());
        }

        /// <summary>
        /// The event entity carries no count; the value always comes from the state context.
        /// </summary>
        public void OnAnyUiLikes(UiEntity entity) {
            likesView.UpdateLikesCount(GetCurrentLikeCount());
        }

        private int GetCurrentLikeCount() {
            return Contexts.sharedInstance.state.likeVault.Value;
        }
    }
}
