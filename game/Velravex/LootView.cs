/*
 * Plays a loot drop. The view root is hidden, appears after a delay, then follows a curved path to
 * its destination, after which the object is moved to where the root landed.
 */
using DG.Tweening;
using UnityEngine;

namespace Velravex
{
    public class LootView : MonoBehaviour
    {
        [SerializeField] private Transform viewRoot;

        private Sequence sequence;

        public void Drop(DropSettingsData dropSettingsData)
        {
            // Hidden so nothing shows at the start point during the delay.
            viewRoot.gameObject.SetActive(false);
            var path = new Vector3[] { dropSettingsData.Begin, dropSettingsData.Peak, dropSettingsData.Destination };

            sequence = DOTween.Sequence();
            // The delayed call reveals the root, then the path runs begin, peak, destination as a
            // linear-eased Catmull-Rom curve, and its completion calls the overridable
            // OnDropAnimCompleted.
            sequence.Append(DOVirtual.DelayedCall(dropSettingsData.Delay, () => viewRoot.gameObject.SetActive(true))).
                Append(viewRoot.DOPath(path, dropSettingsData.Duration, PathType.CatmullRom, PathMode.Full3D, 10, Color.red).SetEase(Ease.Linear)
                    .OnComplete(OnDropAnimCompleted));
        }

        protected virtual void OnDropAnimCompleted()
        {
            // The loot is taken where it landed: the root, with its pickup collider, and the entity's Position
            // move under the landed view.
            transform.position = viewRoot.position;
            viewRoot.localPosition = Vector3.zero;
            Contexts.sharedInstance.game.TryGetGameEntityFromObject(gameObject)?.ReplacePosition(transform.position);
        }

        private void OnDestroy()
        {
            // Killing the stored sequence keeps its callbacks from running on this destroyed
            // object.
            sequence?.Kill();
        }
    }
}
