/*
 * Displays one level tile on the selection screen. Setup stores the tile's level and season
 * indexes and toggles its label, gray-out, new and content-lock parts. Select plays a spin and
 * punch, then shrinks the tile. UpdatePlayerHovering scales the tile based on whether anything is
 * parented under its selection container. Both animations first complete any running tweens on the
 * transform, so effects do not stack.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiLevelsSelectionLevelView : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI text;

        [SerializeField]
        private RectTransform selectionContainer;

        [SerializeField] private GameObject inactive;

        [SerializeField] private Image grayOut;

        [SerializeField]
        private GameObject newEpisodeLabel;

        [SerializeField] private Image mainImage;

        [SerializeField] private GameObject contentLockedPart;

        [SoundGroupWrapper]
        [SerializeField] private string selectSoundName;

        [SoundGroupWrapper]
        [SerializeField] private string highlightSoundName;

        public RectTransform SelectionContainer => selectionContainer;
        public int LevelIndex => levelIndex;
        public int SeasonIndex => seasonIndex;

        private int levelIndex;
        private int seasonIndex;

        public bool IsNew { get; private set; }

        public void Setup(int levelIndex, int seasonIndex, string displayName, Sprite image,
            bool isNew, bool canBePlayed, bool isContentLocked)
        {
            IsNew = isNew;
            text.text = displayName;
            this.levelIndex = levelIndex;
            this.seasonIndex = seasonIndex;
            inactive.SetActive(!canBePlayed);
            grayOut.gameObject.SetActive(!canBePlayed);
            newEpisodeLabel.SetActive(isNew);
            mainImage.sprite = image;
            contentLockedPart.SetActive(isContentLocked);
        }

        public void Select()
        {
            // Finishing earlier tweens first makes the spin start from a settled rotation and
            // scale.
            transform.DOComplete();
            transform.DORotate(Vector3.forward * -360, 0.3f, RotateMode.FastBeyond360);
            transform.DOPunchScale(Vector3.one * 0.2f, 0.1f, 10)
                .OnComplete(() => { transform.DOScale(Vector3.one * 0.3f, 0.2f); });

            AudioWrapper.PlaySound(selectSoundName);
        }

        public void UpdatePlayerHovering()
        {
            // Hover is inferred from the selection container having any child: hovered tiles go to
            // 1.1 scale and others to 1.
            var selected = SelectionContainer.childCount > 0;

            transform.DOComplete();
            transform.DOScale(selected ? Vector3.one * 1.1f : Vector3.one, 0.1f);
            // The highlight sound plays on every call, whether or not this tile is hovered.
            AudioWrapper.PlaySound(highlightSoundName);
        }
    }
}
