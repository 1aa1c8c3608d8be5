using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// One entry point for all game sound. Keeps the music playlist (chosen per scene), the music
    /// track inside it, the two volumes and the looping sounds that are playing. Sound groups are
    /// named by the [SoundGroupWrapper] strings of the callers; an empty name plays nothing.
    /// </summary>
    public static class AudioWrapper
    {
        private static readonly List<PlaySoundWrapper> playingSounds = new List<PlaySoundWrapper>();

        public static string CurrentPlaylist { get; private set; }
        public static string CurrentMusic { get; private set; }
        public static float EffectsVolume { get; private set; } = 1f;
        public static float MusicVolume { get; private set; } = 1f;
        public static string LastPlayedSound { get; private set; }
        public static IReadOnlyList<PlaySoundWrapper> PlayingSounds => playingSounds;

        /// <summary>
        /// Switches to the playlist of a scene; the music track chosen inside the old playlist ends.
        /// </summary>
        public static void MusicPlaylistChangeRequest(string playlistName)
        {
            if (CurrentPlaylist == playlistName)
            {
                return;
            }

            CurrentPlaylist = playlistName;
            CurrentMusic = null;
        }

        /// <summary>
        /// Changes the music track inside the current playlist; asking for the track already
        /// playing keeps it going instead of restarting it.
        /// </summary>
        public static void MusicSoundChangeRequest(string musicName)
        {
            if (string.IsNullOrEmpty(musicName) || CurrentMusic == musicName)
            {
                return;
            }

            CurrentMusic = musicName;
        }

        /// <summary>
        /// Plays a one-shot sound of a sound group.
        /// </summary>
        public static void PlaySound(string soundGroup)
        {
            if (string.IsNullOrEmpty(soundGroup))
            {
                return;
            }

            LastPlayedSound = soundGroup;
        }

        /// <summary>
        /// Starts a sound that keeps playing until it is given back to StopSound. Returns null for
        /// an empty sound group.
        /// </summary>
        public static PlaySoundWrapper StartSound(string soundGroup)
        {
            if (string.IsNullOrEmpty(soundGroup))
            {
                return null;
            }

            var sound = new PlaySoundWrapper(soundGroup);
            playingSounds.Add(sound);
            return sound;
        }

        /// <summary>
        /// Stops a sound from StartSound; a null or already stopped sound is ignored.
        /// </summary>
        public static void StopSound(PlaySoundWrapper sound)
        {
            if (sound == null || !sound.IsPlaying)
            {
                return;
            }

            sound.IsPlaying = false;
            playingSounds.Remove(sound);
        }

        public static void SetEffectsVolume(float volume)
        {
            EffectsVolume = Clamp01(volume);
        }

        public static void SetMusicVolume(float volume)
        {
            MusicVolume = Clamp01(volume);
        }

        private static float Clamp01(float value) => value < 0f ? 0f : value > 1f ? 1f : value;
    }
}
