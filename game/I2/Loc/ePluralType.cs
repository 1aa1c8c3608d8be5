/*
 * Six plural categories, numbered implicitly from Zero at zero to Plural at five.
 */
namespace I2.Loc
{
    public enum ePluralType
    {
        Zero,
        One,
        Two,
        Few,
        Many,
        Plural
    };
}
