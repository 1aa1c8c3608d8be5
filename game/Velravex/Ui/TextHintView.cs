/*
 * Renders hints as TextMeshPro sprite tags. TextHintView uses the text already on the component as
 * the format. LocalizedTextHintView takes the format from a localization term or, with
 * localization off, shows only the first hint.
 */
namespace Velravex.Ui
{
using I2.Loc;

using System.Collections.Generic;
using System.Linq;

using TMPro;

using UnityEngine;

public class LocalizedTextHintView : TextHintView
{
    public string LocalizationTerm => localizationTerm;

    [SerializeField] protected bool useLocalization = true;
    [SerializeField, LocalizationTerm("")] protected string localizationTerm;
    
    public void SetLocalizationTerm(string localizationTerm)
    {
	    this.localizationTerm = localizationTerm;
    }

    /// <summary>
    /// With this format only the first hint is shown, since string.Format ignores the extra
    /// arguments.
    /// </summary>
    const string NO_LOCALIZATION_TERM = "{0}";
    
        protected override void SetHintData(List<ActionHintData> data)
        {
	        var translation = "";
	        if (useLocalization)
	        { 
		        translation = VelravexLocalization.GetTranslation(localizationTerm, defaultIfNotExists: false);
		        // A missing term is logged, and formatting an empty string then yields empty text.
		        if (translation == null)
		        {
			        Debug.LogError("set localizationTerm and (or) provide localization term in I2Languages!", gameObject);
			        translation = "";
		        }
	        }
	        else
	        {
		        translation = NO_LOCALIZATION_TERM;
	        }

            var hintEmotes = data.Select(d => string.Format(HINT_EMOTE_NAME, d.TextData))
                .ToArray();

			hintText.text = string.Format(translation, hintEmotes);
        }
    }

public class TextHintView : BaseHintView
{
	public const string HINT_EMOTE_NAME = "<sprite name={0}>";
	[SerializeField] protected TMP_Text hintText;

    protected override void SetHintData(List<ActionHintData> data)
    {
	    var hintEmotes = data.Select(d => string.Format(HINT_EMOTE_NAME, d.TextData)).ToArray();

        // The filled placeholders are gone afterwards, so later calls leave the text as it is.
        hintText.text = string.Format(hintText.text, hintEmotes);
    }
}
}
