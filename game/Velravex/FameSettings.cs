using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Fame progression settings: the fame the first fame level needs and how much more each later
    /// level needs; registers itself on the state settings entity.
    /// </summary>
    public class FameSettings : StateSettings
    {
        [SerializeField] private int firstLevelFame;
        [SerializeField] private int levelFameStep;

        public int FirstLevelFame => firstLevelFame;

        public int LevelFameStep => levelFameStep;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddFameSettings(this);
        }
    }
}
