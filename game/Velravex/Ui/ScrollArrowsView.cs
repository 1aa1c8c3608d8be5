using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// Up and down arrows shown while the view can scroll that way.
    /// </summary>
    public class ScrollArrowsView : MonoBehaviour
    {
        [SerializeField] private GameObject upArrow;
        [SerializeField] private GameObject downArrow;

        public void SetUpToUse(bool canUse) => upArrow.SetActive(canUse);

        public void SetDownToUse(bool canUse) => downArrow.SetActive(canUse);
    }
}
