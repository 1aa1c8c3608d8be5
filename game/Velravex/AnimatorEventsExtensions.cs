using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Lets code listen for an Animator's states being entered or left. The callback gets the name
    /// of the state (or state event); the states' behaviours report them through RaiseStateEnter
    /// and RaiseStateExit. Also small Animator and ParticleSystem helpers.
    /// </summary>
    public static class AnimatorEventsExtensions
    {
        private static readonly Dictionary<Animator, Action<string>> stateEnterHandlers =
            new Dictionary<Animator, Action<string>>();
        private static readonly Dictionary<Animator, Action<string>> stateExitHandlers =
            new Dictionary<Animator, Action<string>>();

        public static void SubscribeForStateEnter(this Animator animator, Action<string> handler)
            => Subscribe(stateEnterHandlers, animator, handler);

        public static void UnsubscribeForStateEnter(this Animator animator, Action<string> handler)
            => Unsubscribe(stateEnterHandlers, animator, handler);

        public static void SubscribeForStateExit(this Animator animator, Action<string> handler)
            => Subscribe(stateExitHandlers, animator, handler);

        public static void UnsubscribeForStateExit(this Animator animator, Action<string> handler)
            => Unsubscribe(stateExitHandlers, animator, handler);

        public static void RaiseStateEnter(this Animator animator, string stateName)
            => Raise(stateEnterHandlers, animator, stateName);

        public static void RaiseStateExit(this Animator animator, string stateName)
            => Raise(stateExitHandlers, animator, stateName);

        /// <summary>
        /// Gives control back to an animator that was switched off (enables it again).
        /// </summary>
        public static void Reset(this Animator animator)
        {
            animator.enabled = true;
        }

        /// <summary>
        /// Starts or stops a looping particle system emitting.
        /// </summary>
        public static void SetEmit(this ParticleSystem particleSystem, bool emit)
        {
            if (emit)
            {
                particleSystem.Play();
            }
            else
            {
                particleSystem.Stop();
            }
        }

        private static void Subscribe(Dictionary<Animator, Action<string>> handlers, Animator animator, Action<string> handler)
        {
            handlers.TryGetValue(animator, out var current);
            handlers[animator] = current + handler;
        }

        private static void Unsubscribe(Dictionary<Animator, Action<string>> handlers, Animator animator, Action<string> handler)
        {
            if (!handlers.TryGetValue(animator, out var current))
            {
                return;
            }

            current -= handler;
            if (current == null)
            {
                handlers.Remove(animator);
            }
            else
            {
                handlers[animator] = current;
            }
        }

        private static void Raise(Dictionary<Animator, Action<string>> handlers, Animator animator, string stateName)
        {
            if (handlers.TryGetValue(animator, out var handler))
            {
                handler(stateName);
            }
        }
    }
}
