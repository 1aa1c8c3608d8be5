/*
 * Prefab and icon of the effect for a cooldown becoming ready.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CooldownReadyEffectComponent : IComponent
    {
        public CooldownReadyEffectView EffectPrefab;
        public UnityEngine.Sprite EffectIcon;
    }
}
