using System;
using DG.Tweening;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A room exit door: opens with its animator's "open" trigger; a player going through shrinks away into it
    /// over the enter duration, and coming back grows to its size again.
    /// </summary>
    public class RoomExitView : MonoBehaviour, IRoomExitView
    {
        private static readonly int OpenTrigger = Animator.StringToHash("open");

        [SerializeField] private Animator animator;
        [SerializeField] private float enterDuration = 0.5f;

        public void Open()
        {
            animator.SetTrigger(OpenTrigger);
        }

        public void EnterExit(Transform player, Action onDone)
        {
            player.DOKill();
            player.DOScale(0f, enterDuration).OnComplete(() => onDone?.Invoke());
        }

        public void CancelExit(Transform player, Action onDone)
        {
            player.DOKill();
            player.DOScale(1f, enterDuration).OnComplete(() => onDone?.Invoke());
        }
    }
}
