/*
 * Base row of the settings menu: it fetches the settings service from the shared context and shows
 * the highlighted or plain look through the icon, a scale tween and the label color. Subclasses
 * override the three option methods, which do nothing here.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiSettingsBasicElement : MonoBehaviour
    {
        [SerializeField] private Color selectedColor = Color.green;
        [SerializeField] private Color deselectedColor = Color.white;

        [SerializeField] private UiSettingsIcon settingsIcon;

        [SerializeField] private TextMeshProUGUI categoryText;

        protected GameSettingsService SettingsService;

        public virtual void Init()
        {
            // Init resolves the service, so subclasses must call base.Init before they read saved
            // settings.
            SettingsService = Contexts.sharedInstance.state.gameSettingsService.Value;

            SetNotVisited();
        }

        public virtual void SetVisited()
        {
            settingsIcon.SetSelected(true);
            transform.DOComplete();
            // SetUpdate(true) makes the tween ignore Time.timeScale, so it still plays while the
            // game is paused.
            transform.DOScale(1.2f, 0.2f).SetUpdate(true);
            categoryText.color = selectedColor;
        }

        public virtual void SetNotVisited()
        {
            // Finishing the running scale tween first keeps a quick change from leaving the row at
            // an in-between size.
            transform.DOComplete();
            transform.DOScale(Vector3.one, 0.2f).SetUpdate(true);
            settingsIcon.SetSelected(false);
            categoryText.color = deselectedColor;
        }

        public virtual void NextOption()
        {

        }
        
        public virtual void PrevOption()
        {

        }
        
        public virtual void ToggleOption()
        {

        }
    }
}
