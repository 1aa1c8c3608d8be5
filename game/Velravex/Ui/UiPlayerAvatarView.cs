/*
 * Drives a player avatar's look: Refresh sets the skin sprite and the tint of a separate color
 * image, SetBoostEffect toggles the fire object, and SetDead fires a show or hide trigger on the
 * death animator.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiPlayerAvatarView : MonoBehaviour
    {
        [SerializeField]
        private Image skinView;

        [SerializeField]
        private Image colorView;

        [SerializeField]
        private GameObject fire;

        [SerializeField]
        private Animator deadView;

        public void Refresh(Sprite sprite, Color color)
        {
            colorView.color = color;
            skinView.sprite = sprite;
        }

        public void SetBoostEffect(bool active)
        {
            fire.gameObject.SetActive(active);
        }

        private void Awake()
        {
        }

        public void SetDead(bool isDead)
        {
            // The trigger hashes come from the static fields below, so no string is hashed per
            // call; true fires show, false fires hide.
            int id = isDead ? Show : Hide;
            deadView.SetTrigger(id);
        }

        private static readonly int Hide = Animator.StringToHash("hide");
        private static readonly int Show = Animator.StringToHash("show");
    }
}
