using System;
using System.Collections;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Hides and shows the actor's body: each change takes changeDuration; the body goes inactive when hiding is
    /// done and active again when showing starts. onDone is called when the change is over.
    /// </summary>
    public class VisibilityView : MonoBehaviour, IVisibilityView
    {
        [SerializeField] private GameObject body;
        [SerializeField] private float changeDuration = 0.5f;

        public void Show(Action onDone)
        {
            body.SetActive(true);
            StartCoroutine(FinishChange(true, onDone));
        }

        public void Hide(Action onDone)
        {
            StartCoroutine(FinishChange(false, onDone));
        }

        private IEnumerator FinishChange(bool visible, Action onDone)
        {
            yield return new WaitForSeconds(changeDuration);
            body.SetActive(visible);
            onDone?.Invoke();
        }
    }
}
