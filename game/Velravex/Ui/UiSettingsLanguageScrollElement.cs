/*
 * Language row: it lists every language from the localization system, selects the saved one and
 * saves the picked language.
 */
using System.Collections.Generic;
using Velravex.Languages;

namespace Velravex.Ui
{
    public class UiSettingsLanguageScrollElement : UiSettingsItemScrollElement<string>
    {
        protected override List<string> CreateOptionItems()
        {
            return VelravexLocalization.GetAllLanguages();
        }

        protected override int FindCurrentIndex(List<string> items)
        {
            var currentLanguage = SettingsService.SavedSettings.language;
            // Languages are matched by plain string equality against the saved name.
            return items.FindIndex(l => l == currentLanguage);
        }

        protected override void PickOption(string item)
        {
            SettingsService.SetLanguage(item);
        }
    }
}
