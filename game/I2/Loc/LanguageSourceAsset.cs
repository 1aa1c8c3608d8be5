using UnityEngine;

namespace I2.Loc
{
    /// <summary>
    /// The language source asset of the localization plug-in: a ScriptableObject holding the terms and
    /// their translations, loaded from Resources.
    /// </summary>
    public class LanguageSourceAsset : ScriptableObject, ILanguageSource
    {
        [SerializeField] private LanguageSourceData sourceData = new LanguageSourceData();

        public LanguageSourceData SourceData
        {
            get => sourceData;
            set => sourceData = value;
        }
    }
}
