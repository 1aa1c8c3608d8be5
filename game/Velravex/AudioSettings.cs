using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Music played in and out of battle; registers itself on the state settings entity.
    /// </summary>
    public class AudioSettings : StateSettings
    {
        [SerializeField, SoundGroupWrapper] private string outOfBattleMusic;
        [SerializeField, SoundGroupWrapper] private string battleMusic;
        [SerializeField, SoundGroupWrapper] private string bossBattleMusic;

        public string OutOfBattleMusic => outOfBattleMusic;
        public string BattleMusic => battleMusic;

        /// <summary>
        /// Used in boss rooms that set no music of their own.
        /// </summary>
        public string BossBattleMusic => bossBattleMusic;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddAudioSettings(this);
        }
    }
}
