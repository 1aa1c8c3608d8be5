/*
 * Values one, two and four are distinct bits, so they can be combined.
 */
namespace I2.Loc
{
    public enum eLanguageDataFlags
    {
        DISABLED = 1,
        KEEP_LOADED = 2,
        NOT_LOADED = 4
    };
}
