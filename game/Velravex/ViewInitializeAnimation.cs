using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Appearance animation of a spawned view: a normal spawn, or a spawn out of a dead parent.
    /// </summary>
    public class ViewInitializeAnimation : MonoBehaviour
    {
        [SerializeField] private Animator animator;
        [SerializeField] private string spawnTrigger = "spawn";
        [SerializeField] private string spawnAsChildTrigger = "spawnAsChild";

        public void Spawn() => SetTrigger(spawnTrigger);

        public void SpawnAsChild() => SetTrigger(spawnAsChildTrigger);

        private void SetTrigger(string trigger)
        {
            if (animator != null)
            {
                animator.SetTrigger(Animator.StringToHash(trigger));
            }
        }
    }
}
