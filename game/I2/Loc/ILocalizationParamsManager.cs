/*
 * Contract resolving a named parameter to its string value for localization.
 */
namespace I2.Loc
{
    public interface ILocalizationParamsManager
    {
        string GetParameterValue(string Param);
    }
}
