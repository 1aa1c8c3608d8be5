/*
 * Fades a set of renderers in and out during the last part of an object's lifetime. SetupBlinking
 * restores full opacity, then a coroutine waits a fraction of the lifetime before starting one
 * alpha sequence per material. Disabling the object kills the stored sequences.
 */
using System.Collections;
using System.Collections.Generic;
using DefaultNamespace;
using DG.Tweening;
using UnityEngine;

namespace Velravex
{
    public class BlinkingBeforeDestroyView : MonoBehaviour
    {
        [SerializeField] private List<Renderer> blinkingMaterials;

        /// <summary>
        /// Fraction of aliveDuration after which blinking begins; with 0.8 and a 5 second lifetime,
        /// blinking starts after 4 seconds.
        /// </summary>
        [SerializeField] private float blinkingStartingPoint = 0.8f;
        [SerializeField] private float blinkFrequency = 0.1f;
        
        private readonly List<Sequence> blinkingSeq = new List<Sequence>();

        public void SetupBlinking(float aliveDuration)
        {
            blinkingSeq.Clear();
            
            blinkingMaterials.ForEach(m =>
            {
                var c = m.material.color;
                c.a = 1;
                m.material.color = c;
            });
            
            StartCoroutine(StartBlinking(aliveDuration * blinkingStartingPoint));
        }

        private IEnumerator StartBlinking(float waitDuration)
        {
            yield return new WaitForSeconds(waitDuration);
            
            blinkingMaterials.ForEach(m =>
            {
                blinkingSeq.Add(AnimationHelper.StartDefaultAlphaBlinkingAnimation(m.material, blinkFrequency));
            });
        }

        private void OnDisable()
        {
            blinkingSeq.ForEach(s =>
            {
                s.Kill();
            });
        }
    }
}
