/*
 * Tracks campaign progress as one persisted index, the highest unlocked level, plus whether that
 * level was visited. Levels below it count as completed. Construction loads both values,
 * defaulting to 0 and false, and makes that index the current level.
 */
using System.Linq;

namespace Velravex
{
  public class LevelsService
  {
    private readonly StateContext stateContext;
    private const string SAVE_KEY_CURRENT_LEVEL = "current_level";
    private const string SAVE_KEY_CURRENT_VISITED = "current_visited";

    public int CurrentUnlockedLevelIndex => currentUnlockedLevelIndex;

    private readonly IStorage storage;
    private readonly LevelsCatalog levelsCatalog;

    private int currentUnlockedLevelIndex;
    private bool currentLevelVisited;

    public LevelsService(Contexts contexts)
    {
      stateContext = contexts.state;
      levelsCatalog = stateContext.settingsEntity.levelsCatalog.Value;
      this.storage = contexts.state.storage.Value;

      currentUnlockedLevelIndex = storage.Load(SAVE_KEY_CURRENT_LEVEL, 0);
      currentLevelVisited = storage.Load(SAVE_KEY_CURRENT_VISITED, false);

      SetCurrentLevel(currentUnlockedLevelIndex);
    }

    public bool IsLevelCompleted(int levelIndex)
    {
      return currentUnlockedLevelIndex > levelIndex;
    }

    public bool IsCurrentLastLevel()
    {
      var currentIndex = stateContext.levelsCurrentLevelIndex.Value;
      // The last level whose content is not locked counts as last; true only when the frontier is
      // that level and it is also the one being played.
      var lastLevelIndex = levelsCatalog.Levels.Last(x => !x.IsContentLocked).LevelIndex;
      return currentUnlockedLevelIndex == lastLevelIndex && currentUnlockedLevelIndex == currentIndex;
    }

    public bool CanBePlayed(int levelIndex)
    {
      var wasUnlocked = currentUnlockedLevelIndex >= levelIndex;
      // A level needs both: reached by progress and not content-locked.
      var wasUnlockedByCheat = !levelsCatalog.Levels[levelIndex].IsContentLocked;
      return wasUnlocked && wasUnlockedByCheat;
    }

    public void CompleteLevel(int levelIndex)
    {
      // With 5 levels, frontier 2 and level 2 being played, completing 2 moves the frontier to 3
      // and resets visited, unless level 3 is content-locked; completing the catalog's last entry
      // never advances.
      if (stateContext.levelsCurrentLevelIndex.Value == currentUnlockedLevelIndex &&
        currentUnlockedLevelIndex <= levelIndex && levelIndex < levelsCatalog.Levels.Count - 1)
      {
        if (!levelsCatalog.Levels[currentUnlockedLevelIndex + 1].IsContentLocked)
        {
          currentUnlockedLevelIndex++;
          storage.Save(SAVE_KEY_CURRENT_LEVEL, currentUnlockedLevelIndex);
          MarkCurrentVisited(false);
        }
      }
    }

    public bool WasCurrentLevelCompleted()
    {
      // True once completing the level being played has moved the frontier just past it.
      return currentUnlockedLevelIndex == (stateContext.levelsCurrentLevelIndex.Value + 1);
    }

    public void MarkLevelVisited(int levelIndex)
    {
      if (levelIndex == currentUnlockedLevelIndex)
      {
        MarkCurrentVisited(true);
      }
    }

    public bool WasLevelAlreadyVisited(int levelIndex)
    {
      // Levels behind the frontier always count as visited; otherwise the single flag answers,
      // whatever index is passed.
      return levelIndex < currentUnlockedLevelIndex || currentLevelVisited;
    }

    private void MarkCurrentVisited(bool visited)
    {
      currentLevelVisited = visited;
      storage.Save(SAVE_KEY_CURRENT_VISITED, currentLevelVisited);
    }


    private void SetCurrentLevel(int index)
    {
      stateContext.ReplaceLevelsCurrentLevelIndex(index);
    }
  }
}
