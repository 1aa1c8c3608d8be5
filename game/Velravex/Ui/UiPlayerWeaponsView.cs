/*
 * Exposes the two holders where the weapons presenter spawns weapon views, one for the current
 * weapon and one for the weapon after it.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiPlayerWeaponsView : MonoBehaviour
    {
        [SerializeField]
        private RectTransform currentWeaponHolder;

        [SerializeField]
        private RectTransform nextWeaponHolder;

        public RectTransform CurrentWeaponHolder => currentWeaponHolder;
        
        public RectTransform NextWeaponHolder => nextWeaponHolder;

        private void Awake()
        {
            
        }
    }
}
