namespace Velravex
{
    /// <summary>
    /// Handle of a sound started by AudioWrapper.StartSound, used to stop it again.
    /// </summary>
    public class PlaySoundWrapper
    {
        public string SoundGroup { get; }
        public bool IsPlaying { get; internal set; }

        public PlaySoundWrapper(string soundGroup)
        {
            SoundGroup = soundGroup;
            IsPlaying = true;
        }
    }
}
