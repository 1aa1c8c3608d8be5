/*
 * Empty behaviour component with no fields or methods of its own.
 */
using UnityEngine;

namespace Velravex.Ui
{
    public class UiLevelsSelectionPlayerView : MonoBehaviour
    {
    }
}
