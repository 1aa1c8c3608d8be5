/*
 * Level-complete screen that reuses UiBaseRunEndView unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiGameCompleteView : UiBaseRunEndView
    {
        
    }
}
