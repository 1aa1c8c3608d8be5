/*
 * Two audio categories: Effects (0, the default) and Music.
 */
namespace Velravex
{
    public enum AudioType
    {
        Effects,
        Music,
    }
}
