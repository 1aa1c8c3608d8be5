/*
 * Shows one player's marker in the room selection UI. SetupCharacterIcon tints both markers and
 * the arrow and assigns the sprite to every icon. SetSelecting and SetSelected then swap which
 * marker is visible, tween the ready indicator's scale with DOTween and spin each character icon.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiRoomSelectionPlayerView : MonoBehaviour
    {
        [SerializeField] private Image selectingMarker;
        [SerializeField] private Image selectedMarker;

        [SerializeField] private List<Image> characterIcon;

        [SerializeField] private Image arrow;

        [SerializeField] private Transform readyTransform;

        public Image Arrow => arrow;

        public void SetSelecting()
        {
            SetMarker(true);
        }

        public void SetSelected()
        {
            SetMarker(false);
        }

        private void SetMarker(bool selecting)
        {
            selectingMarker.gameObject.SetActive(selecting);
            selectedMarker.gameObject.SetActive(!selecting);

            // Selected shows the ready indicator at full size, while selecting shrinks it to 0.2.
            // DOComplete first jumps any running tween to its end so that tweens do not stack.
            var scale = !selecting ? Vector3.one : Vector3.one * 0.2f;
            readyTransform.DOComplete();
            readyTransform.DOScale(scale, 0.2f);

            characterIcon.ForEach(i => CharacterIconAnimation(i.transform));
        }

        private void CharacterIconAnimation(Transform icon)
        {
            icon.DOComplete();
            icon.DORotate(Vector3.forward * 360.0f, 0.3f, RotateMode.FastBeyond360);
            icon.DOPunchScale(Vector3.one * 0.5f, 0.1f);
        }

        public void SetupCharacterIcon(Sprite icon, Color color)
        {
            // The selected marker gets half the given alpha (1.0 becomes 0.5) and keeps the same
            // colour channels.
            selectedMarker.color = new Color(color.r, color.g, color.b, color.a / 2.0f);
            selectingMarker.color = color;
            arrow.color = color;
            
            characterIcon.ForEach(i => i.sprite = icon);
        }
    }
}
