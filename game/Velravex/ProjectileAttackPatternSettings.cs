/*
 * Wraps a projectile pattern in its own asset so projectile attacks can reference patterns by
 * asset.
 */
using Sirenix.OdinInspector;
using Sirenix.Serialization;

namespace Velravex
{
    public class ProjectileAttackPatternSettings : SerializedScriptableObject
    {
        [OdinSerialize] private ProjectileAttackPattern pattern = new ProjectileAttackPattern();

        public ProjectileAttackPattern Pattern => pattern;
    }
}
