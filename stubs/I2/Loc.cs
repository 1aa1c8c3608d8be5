// Stand-in for I2.Loc (I2 Localization plug-in): the two classes the game names; translation is the game's own VelravexLocalization.
namespace I2.Loc
{
    /// <summary>Holds the terms and translations of one source; empty here.</summary>
    public class LanguageSourceData
    {
    }

    /// <summary>Component that localises its target; named only in [ExecuteAfter(typeof(Localize))].</summary>
    public class Localize : UnityEngine.MonoBehaviour
    {
    }
}
