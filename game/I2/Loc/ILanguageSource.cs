/*
 * Contract for any object that exposes a settable LanguageSourceData instance.
 */
namespace I2.Loc
{
    public interface ILanguageSource
    {
        LanguageSourceData SourceData { get; set; }
    }
}
