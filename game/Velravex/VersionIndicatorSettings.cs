/*
 * Asset holding the build date code that VersionIndicator appends to the version; the public
 * setter lets a build step write it.
 */
using UnityEngine;

namespace Velravex {
  public class VersionIndicatorSettings : ScriptableObject {
    [Header("Will be set automatically by pre build process. Can be ignored for pushing after build is done.")]
    [SerializeField] private string buildDateCode;
    public string BuildDateCode
    {
      get => buildDateCode; 
      set => buildDateCode = value;
    }
  }
}
