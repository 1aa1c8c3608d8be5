/*
 * Generic base tracking which items of one kind are unlocked and at what level. Levels maps item
 * to level, 0 meaning just unlocked and absence meaning locked; UnlockedItemsInLevel counts
 * unlocks per game level; NewItems holds unlocked items not yet viewed. Subclasses supply save
 * keys, the catalog, the per-level cap and the achievement. Every change saves its collection to
 * storage at once.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
  public abstract class LevelableItemsService<T>
  {
    private readonly StateContext stateContext;
    private readonly IStorage storage;
    protected readonly Dictionary<T, int> Levels;
    protected readonly Dictionary<int, int> UnlockedItemsInLevel;
    protected readonly HashSet<T> NewItems;

    protected abstract string LevelsSaveKey { get; }
    protected abstract string UnlockedItemsInLevelSaveKey { get; }
    protected abstract string NewItemsSaveKey { get; }

    protected abstract AchievementType UnlockAllAchievementType { get; }

    public bool HasAnyNewItems => NewItems.Any();
    public IReadOnlyDictionary<T, int> CurrentLevels => Levels;

    public abstract List<ILevelableItem<T>> GetAllLevelableItems();
    protected abstract ILevelableItem<T> GetLevelableItem(T itemType);
    public abstract int GetMaxItemsToUnlockInLevel(LevelSettings levelSettings);

    /// <summary>
    /// The abstract save keys are read here, so their overrides must not rely on anything the
    /// subclass constructor body sets; keys with no saved data load as empty collections.
    /// </summary>
    protected LevelableItemsService(Contexts contexts)
    {
      stateContext = contexts.state;
      storage = contexts.state.storage.Value;

      Levels = storage.Load<Dictionary<T, int>>(LevelsSaveKey, new Dictionary<T, int>());
      UnlockedItemsInLevel = storage.Load<Dictionary<int, int>>(UnlockedItemsInLevelSaveKey,
        new Dictionary<int, int>());
      NewItems = storage.Load<HashSet<T>>(NewItemsSaveKey, new HashSet<T>());
    }

    public List<ILevelableItem<T>> GetItemsToGain()
    {
      return GetAllLevelableItems().Where(x => IsItemPossibleToGain(x.ItemType)).ToList();
    }

    public bool IsNewItem(T item)
    {
      return NewItems.Contains(item);
    }

    /// <summary>
    /// Empties the unseen set, saves it, and creates a state entity flagged NewItemsChanged so
    /// listeners can refresh.
    /// </summary>
    public void SetAllItemsAsViewed()
    {
      NewItems.Clear();
      storage.Save(NewItemsSaveKey, NewItems);

      var entity = Contexts.sharedInstance.state.CreateEntity();
      entity.isNewItemsChanged = true;
    }

    public List<ILevelableItem<T>> GetAllUnlockedItems()
    {
      return GetAllLevelableItems().Where(x => Levels.ContainsKey(x.ItemType)).ToList();
    }

    /// <summary>
    /// Returns -1 for a locked item, so callers can tell locked apart from level 0.
    /// </summary>
    public virtual int GetItemCurrentLevel(T itemType)
    {
      if (!Levels.ContainsKey(itemType))
      {
        return -1;
      }

      return Levels[itemType];
    }

    /// <summary>
    /// Levels are zero-based: an item with LevelsCount 3 has max level 2.
    /// </summary>
    public virtual int GetItemMaxLevel(T itemType)
    {
      return GetLevelableItem(itemType).LevelsCount - 1;
    }

    public bool IsUnlocked(T item)
    {
      return Levels.ContainsKey(item);
    }

    /// <summary>
    /// Only the first unlock counts: it sets level 0, marks the item new, bumps the count for the
    /// given game level, posts an unlocked entity, and sets the unlock-all achievement once nothing
    /// is left locked; repeat calls do nothing.
    /// </summary>
    public virtual void UnlockItem(T itemType, LevelSettings currentLevelSettings)
    {
      if (!Levels.ContainsKey(itemType))
      {
        UnlockItem(itemType);

        var currentLevel = currentLevelSettings.LevelIndex;
        if (UnlockedItemsInLevel.ContainsKey(currentLevel))
        {
          // A second unlock during game level 2 turns {2:1} into {2:2}.
          UnlockedItemsInLevel[currentLevel]++;
        }
        else
        {
          UnlockedItemsInLevel.Add(currentLevel, 1);
        }

        storage.Save(UnlockedItemsInLevelSaveKey, UnlockedItemsInLevel);

        NotifyNewItemUnlocked(itemType);

        var anyItemsToUnlock = GetAllItemsToUnlock().Any();
        if (!anyItemsToUnlock)
        {
          NotifyAllItemsUnlocked();
        }
      }
    }

    /// <summary>
    /// Bare unlock with no per-level count or notifications; Dictionary.Add throws if the item is
    /// already unlocked.
    /// </summary>
    protected void UnlockItem(T itemType)
    {
      Levels.Add(itemType, 0);
      storage.Save(LevelsSaveKey, Levels);

      AddNewItem(itemType);
    }

    public virtual IList<ILevelableItem<T>> GetAllItemsToUnlock()
    {
      return GetAllLevelableItems().Where(x => !Levels.ContainsKey(x.ItemType)).ToList();
    }

    /// <summary>
    /// Raises an unlocked item one level, or adds a locked item at level 0 without marking it new
    /// or counting it toward any game level.
    /// </summary>
    public virtual void GainItem(T itemType)
    {
      if (Levels.ContainsKey(itemType))
      {
        Levels[itemType] += 1;
      }
      else
      {
        Levels.Add(itemType, 0);
      }

      storage.Save(LevelsSaveKey, Levels);
    }

    public int GetUnlockedItemsCountInLevel(int levelIndex)
    {
      if (!UnlockedItemsInLevel.ContainsKey(levelIndex))
      {
        return 0;
      }

      return UnlockedItemsInLevel[levelIndex];
    }

    protected virtual void NotifyNewItemUnlocked(T itemType)
    {
      stateContext.CreateEntity().AddItemUnlocked(GetLevelableItem(itemType));
    }

    protected void AddNewItem(T itemType)
    {
      NewItems.Add(itemType);
      storage.Save(NewItemsSaveKey, NewItems);
    }

    protected virtual void NotifyAllItemsUnlocked()
    {
      Contexts.sharedInstance.state.achievementsService.Value
        .SetAchievementProgress(UnlockAllAchievementType, 1);
    }

    /// <summary>
    /// With LevelsCount 3, level 1 gives 2 &gt; 1 and can be gained, while level 2 cannot; locked
    /// items never qualify.
    /// </summary>
    private bool IsItemPossibleToGain(T itemType)
    {
      if (!Levels.ContainsKey(itemType))
      {
        return false;
      }

      var maxLevel = GetLevelableItem(itemType).LevelsCount - 1;
      var currentLevel = Levels[itemType];
      return maxLevel > currentLevel;
    }
  }
}
