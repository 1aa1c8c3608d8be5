using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An actor's damage and death effects: the death explosion turns its effect object on; the other effects have
    /// no art of their own and show nothing.
    /// </summary>
    public class DamageView : MonoBehaviour, IDamageView
    {
        [SerializeField] private GameObject deathExplodeEffect;

        public void StartDamageAnimation()
        {
        }

        public void StartDeathAnimation()
        {
        }

        public void ShowDeathExplodeAnimation()
        {
            deathExplodeEffect.SetActive(true);
        }

        public void ShowSmallBloodAnimation(Vector2 hitFromPosition)
        {
        }

        public void ShowBigBloodAnimation(Vector2 hitFromPosition)
        {
        }

        public void ShowHpChange(float changeAmount)
        {
        }

        public void ShowInvincibility(bool active)
        {
        }
    }
}
