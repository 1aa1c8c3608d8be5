using System.Collections.Generic;
using DefaultNamespace;
using DG.Tweening;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// An actor's damage and death effects: a lost amount floats up as a damage number, hits and death are the
    /// animator's "damage" and "death" triggers, blood is an effect object turned on facing away from the hit, the
    /// death explosion turns its effect object on, and invincibility blinks the renderers' alpha until it ends.
    /// </summary>
    public class DamageView : MonoBehaviour, IDamageView
    {
        [SerializeField] private GameObject deathExplodeEffect;
        [SerializeField] private Animator animator;
        [SerializeField] private EnemyDamageTextView damageTextView;
        [SerializeField] private GameObject smallBloodEffect;
        [SerializeField] private GameObject bigBloodEffect;
        [SerializeField] private List<Renderer> blinkingRenderers = new List<Renderer>();
        [SerializeField] private float blinkFrequency = 0.1f;

        private static readonly int DamageHash = Animator.StringToHash("damage");
        private static readonly int DeathHash = Animator.StringToHash("death");

        private readonly List<Sequence> blinkingSeq = new List<Sequence>();

        public void StartDamageAnimation()
        {
            animator.SetTrigger(DamageHash);
        }

        public void StartDeathAnimation()
        {
            animator.SetTrigger(DeathHash);
        }

        public void ShowDeathExplodeAnimation()
        {
            deathExplodeEffect.SetActive(true);
        }

        public void ShowSmallBloodAnimation(Vector2 hitFromPosition)
        {
            ShowBlood(smallBloodEffect, hitFromPosition);
        }

        public void ShowBigBloodAnimation(Vector2 hitFromPosition)
        {
            ShowBlood(bigBloodEffect, hitFromPosition);
        }

        /// <summary>
        /// Only a loss shows a number (the number has no sign); a view without a damage text (a player's) shows none.
        /// </summary>
        public void ShowHpChange(float changeAmount)
        {
            if (changeAmount < 0 && damageTextView != null)
            {
                damageTextView.ShowDamageText(changeAmount);
            }
        }

        public void ShowInvincibility(bool active)
        {
            StopBlinking();
            if (active)
            {
                blinkingRenderers.ForEach(r => blinkingSeq.Add(AnimationHelper.StartDefaultAlphaBlinkingAnimation(r.material, blinkFrequency)));
            }
        }

        /// <summary>
        /// Kills the blinking and leaves the renderers fully visible.
        /// </summary>
        private void StopBlinking()
        {
            blinkingSeq.ForEach(s => s.Kill());
            blinkingSeq.Clear();
            blinkingRenderers.ForEach(r =>
            {
                var c = r.material.color;
                c.a = 1;
                r.material.color = c;
            });
        }

        private void ShowBlood(GameObject effect, Vector2 hitFromPosition)
        {
            effect.transform.right = (Vector2)transform.position - hitFromPosition;
            // Off and on again, so a second hit replays the effect.
            effect.SetActive(false);
            effect.SetActive(true);
        }

        private void OnDisable()
        {
            StopBlinking();
        }
    }
}
