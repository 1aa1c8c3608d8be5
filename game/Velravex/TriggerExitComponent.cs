/*
 * The two GameObjects of a trigger-exit contact, stored as Owner and Other.
 */
using Entitas;
using Velravex.Features.Translation;

namespace Velravex
{
    [Game]
    public sealed class TriggerExitComponent : IComponent
    {
        public UnityEngine.GameObject Owner;
        public UnityEngine.GameObject Other;
    }
}
