using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
    /// <summary>
    /// Translates localisation terms (such as "UI/HIT_TEXT") into the current language. Each
    /// language is a table of terms; English is always there and is the starting language.
    /// </summary>
    public static class VelravexLocalization
    {
        private const string DEFAULT_LANGUAGE = "English";

        private static readonly Dictionary<string, IReadOnlyDictionary<string, string>> languages =
            new Dictionary<string, IReadOnlyDictionary<string, string>>
            {
                { DEFAULT_LANGUAGE, new Dictionary<string, string>() }
            };

        private static string currentLanguage = DEFAULT_LANGUAGE;

        /// <summary>
        /// Adds a language with its terms, or replaces the terms of a language already there.
        /// </summary>
        public static void AddLanguage(string language, IReadOnlyDictionary<string, string> terms)
        {
            languages[language] = terms ?? new Dictionary<string, string>();
        }

        public static List<string> GetAllLanguages() => languages.Keys.ToList();

        public static string GetCurrentLanguage() => currentLanguage;

        /// <summary>
        /// Unknown or empty language names are ignored, so the current language stays.
        /// </summary>
        public static void SetLanguage(string language)
        {
            if (!string.IsNullOrEmpty(language) && languages.ContainsKey(language))
            {
                currentLanguage = language;
            }
        }

        /// <summary>
        /// Returns the term's text in the current language. A missing term gives the term itself
        /// when defaultIfNotExists is set, else null.
        /// </summary>
        public static string GetTranslation(this string term, bool defaultIfNotExists = true)
        {
            if (!string.IsNullOrEmpty(term)
                && languages.TryGetValue(currentLanguage, out var terms)
                && terms.TryGetValue(term, out var translation))
            {
                return translation;
            }

            return defaultIfNotExists ? term : null;
        }
    }
}
