namespace Velravex
{
    public static class UiConstants
    {
        /// <summary>
        /// Shown instead of a price for items that cost nothing.
        /// </summary>
        public const string FreeText = "FREE";
    }
}
