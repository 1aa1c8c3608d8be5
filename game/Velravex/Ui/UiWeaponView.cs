/*
 * Draws one weapon icon twice, as a main image and an outline image that share the sprite Setup
 * assigns. Tint and outline visibility are set separately, so greying the main image leaves the
 * outline color unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiWeaponView : MonoBehaviour
    {
        [SerializeField]
        private Image mainGraphic;
        
        [SerializeField]
        private Image outlineGraphic;
        
        private void Awake()
        {
            
        }

        public void Setup(Sprite icon)
        {
            mainGraphic.sprite = outlineGraphic.sprite = icon;
        }

        public void SetColor(Color color)
        {
            mainGraphic.color = color;
        }
        
        public void SetOutline(bool enable)
        {
            outlineGraphic.gameObject.SetActive(enable);
        }
        
        public void SetOutlineColor(Color color)
        {
            outlineGraphic.color = color;
        }
    }
}
