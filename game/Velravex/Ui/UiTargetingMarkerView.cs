/*
 * Draws the targeting pointer. It tints a set of images with the player's colour or with grey,
 * places the pointer at a canvas position and turns it toward the target.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiTargetingMarkerView : MonoBehaviour
    {
        [SerializeField] private Transform pointer;
        [SerializeField] private List<Image> imagesToColorize;

        private void Start()
        {
            imagesToColorize.ForEach(x => { });
        }

        public void SetColor(Color baseColor, bool isOutOfRange)
        {
            Color outOfRangeColor = Color.gray;
            // Being out of range always overrides the player colour.
            Color color = isOutOfRange ? outOfRangeColor : baseColor;

            imagesToColorize.ForEach(image => { image.color = color; });
        }

        public void Refresh(Vector2 position, Vector2 pointingDirection)
        {
            pointer.position = position;
            // Setting up turns the pointer so that its up axis follows the direction to the
            // target.
            pointer.up = pointingDirection;
        }

        public void Show()
        {
            pointer.gameObject.SetActive(true);
        }

        public void Hide()
        {
            pointer.gameObject.SetActive(false);
        }
    }
}
