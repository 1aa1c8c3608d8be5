/*
 * Byte-backed flag values: Normal is one and AutoTranslated is two.
 */
namespace I2.Loc
{
    public enum TranslationFlag : byte
    {
        Normal = 1,
        AutoTranslated = 2
    }
}
