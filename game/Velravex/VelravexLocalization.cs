using System.Collections.Generic;
using System.Linq;
using I2.Loc;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Translates localisation terms (such as "UI/HIT_TEXT") into the current language. The terms come
    /// from the language source asset in Resources ("I2Languages"), read on first use; English is always
    /// there and is the starting language.
    /// </summary>
    public static class VelravexLocalization
    {
        private const string DEFAULT_LANGUAGE = "English";
        private const string LANGUAGE_SOURCE = "I2Languages";

        private static readonly Dictionary<string, Dictionary<string, string>> languages =
            new Dictionary<string, Dictionary<string, string>>
            {
                { DEFAULT_LANGUAGE, new Dictionary<string, string>() }
            };

        private static bool sourceLoaded;
        private static string currentLanguage = DEFAULT_LANGUAGE;

        public static List<string> GetAllLanguages()
        {
            LoadSource();
            return languages.Keys.ToList();
        }

        public static string GetCurrentLanguage() => currentLanguage;

        /// <summary>
        /// Unknown or empty language names are ignored, so the current language stays.
        /// </summary>
        public static void SetLanguage(string language)
        {
            LoadSource();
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
            LoadSource();
            if (!string.IsNullOrEmpty(term)
                && languages.TryGetValue(currentLanguage, out var terms)
                && terms.TryGetValue(term, out var translation))
            {
                return translation;
            }

            return defaultIfNotExists ? term : null;
        }

        /// <summary>
        /// Reads the language source once it can be found; each of its languages gets the terms that
        /// have a translation in it.
        /// </summary>
        private static void LoadSource()
        {
            if (sourceLoaded)
            {
                return;
            }

            var source = Resources.Load<LanguageSourceAsset>(LANGUAGE_SOURCE);
            if (source == null)
            {
                return;
            }

            sourceLoaded = true;
            var data = source.SourceData;
            for (int i = 0; i < data.languages.Count; i++)
            {
                if (!languages.TryGetValue(data.languages[i], out var terms))
                {
                    terms = languages[data.languages[i]] = new Dictionary<string, string>();
                }

                foreach (var term in data.terms.Where(t => i < t.translations.Count))
                {
                    terms[term.term] = term.translations[i];
                }
            }
        }
    }
}
