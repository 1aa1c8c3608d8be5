using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Marks a string field that holds a localization key, so an editor drawer can offer the
    /// terms. The optional category narrows the offered terms; empty means all.
    /// </summary>
    public class LocalizationTermAttribute : PropertyAttribute
    {
        public readonly string Category;

        public LocalizationTermAttribute(string category = "")
        {
            Category = category;
        }
    }
}
