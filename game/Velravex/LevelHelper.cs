/*
 * Static lookups into the level catalog held on the state settings entity, keyed by the current
 * level index stored in state.
 */
namespace Velravex
{
  public static class LevelHelper
  {
    public static LevelSettings GetCurrentLevelSettings()
    {
      var levelState = Contexts.sharedInstance.state;
      var currentLevelIndex = levelState.levelsCurrentLevelIndex.Value;
      var catalog = levelState.settingsEntity.levelsCatalog.Value;
      return catalog.Levels[currentLevelIndex];
    }
    
    public static bool TryGetNextLevelSettings(out LevelSettings levelSettings)
    {
      var levelState = Contexts.sharedInstance.state;
      var nextLevelIndex = levelState.levelsCurrentLevelIndex.Value + 1;
      var catalog = levelState.settingsEntity.levelsCatalog.Value;
      // With three levels and current index 2, the next index 3 fails this check, so the result is
      // null and false.
      if (nextLevelIndex < catalog.Levels.Count)
      {
        levelSettings = catalog.Levels[nextLevelIndex];
        return true;
      }

      levelSettings = null;
      return false;
    }
  }
}
