/*
 * An editor-created asset holding a master on/off switch, a flag for logging connection results,
 * and the key sent to the server.
 */
using UnityEngine;
using UnityEngine.Serialization;

[CreateAssetMenu(fileName = "SteamDataSuiteConfig", menuName = "SteamDataSuite/Config-file")]
public class SteamDataSuiteConfig : ScriptableObject
{
    [Tooltip("Easy way to disable it all together")]
    public bool Enabled = true;
    [Tooltip("Enable if you want to Log info when the connection with the server is successful/failed")]
    public bool DebugMode = false;

    /// <summary>
    /// Values saved under the old field name LicenseKey load into TrackingKey.
    /// </summary>
    [Tooltip("The API key required to connect to the server. Looks like this: " +
             "YOUR_TRACKING_KEY")]
    [FormerlySerializedAs("LicenseKey")]
    public string TrackingKey = "";
}
