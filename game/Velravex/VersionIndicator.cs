/*
 * Draws a version label near the top-right corner with IMGUI. Awake builds the text from
 * Application.version and the settings' build date code, and OnGUI draws it on every GUI event.
 */
using UnityEngine;

namespace Velravex {
  public class VersionIndicator : MonoBehaviour {
    [SerializeField] private VersionIndicatorSettings indicatorSettings;
    [SerializeField] private bool showInEditor;
    private string versionText;

    private void Awake() {
      string buildDateCode = indicatorSettings.BuildDateCode;
      string buildVersion = Application.version;
      versionText = "Early Access " + buildVersion + "." + buildDateCode;
    }

    // Display text in top right corner
    void OnGUI() {
      GUIStyle labelStyle = GUI.skin.GetStyle("Label");
      // GetStyle returns the skin's shared style, so this alignment also applies to other labels
      // drawn with the Label style.
      labelStyle.alignment = TextAnchor.MiddleRight;
      // The rect is 600 pixels wide and ends 10 pixels from the right edge; on a 1920-wide screen
      // it spans x 1310 to 1910.
      GUI.Label(new Rect(Screen.width - 610, 10, 600, 20), versionText, labelStyle);
    }
  }
}
