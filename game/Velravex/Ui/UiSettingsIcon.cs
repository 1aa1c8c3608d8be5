/*
 * Shows or hides the highlighted look of a settings row icon, starting hidden.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiSettingsIcon : MonoBehaviour
    {
        [SerializeField] private CanvasGroup selectedView;

        private void Start()
        {
            selectedView.gameObject.SetActive(false);
        }

        public void SetSelected(bool selected)
        {
            selectedView.gameObject.SetActive(selected);
        }
    }
}
