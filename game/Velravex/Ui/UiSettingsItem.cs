/*
 * Label for one option inside a settings scroll list.
 */
using TMPro;
using UnityEngine;

namespace Velravex.Ui
{
    public class UiSettingsItem : MonoBehaviour
    {
        [SerializeField] private TextMeshProUGUI text;

        public void Init(string itemText)
        {
            text.text = itemText;
        }
    }
}
