// Stand-in for I2.Loc (I2 Localization plug-in): the classes the game names and the term table of a language source; translation is the game's own VelravexLocalization.
using System;
using System.Collections.Generic;

namespace I2.Loc
{
    /// <summary>Holds the terms and translations of one source: the language names, and per term one translation for each language in that order.</summary>
    [Serializable]
    public class LanguageSourceData
    {
        public List<string> languages = new List<string>();
        public List<TermData> terms = new List<TermData>();
    }

    /// <summary>One term with its translation in each language of the source.</summary>
    [Serializable]
    public class TermData
    {
        public string term;
        public List<string> translations = new List<string>();
    }

    /// <summary>Component that localises its target; named only in [ExecuteAfter(typeof(Localize))].</summary>
    public class Localize : UnityEngine.MonoBehaviour
    {
    }
}
