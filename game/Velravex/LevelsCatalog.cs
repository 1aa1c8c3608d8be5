/*
 * Settings asset holding the ordered list of level settings; registers itself on the state
 * settings entity.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
  public class LevelsCatalog : StateSettings
  {
    [SerializeField]
    private List<LevelSettings> levels;
    public IReadOnlyList<LevelSettings> Levels => levels;

    public override void RegisterSettings(StateEntity entity)
    {
      entity.AddLevelsCatalog(this);
    }

    /// <summary>
    /// Matches each level's own LevelIndex rather than its list position; First throws if none
    /// matches.
    /// </summary>
    public LevelSettings GetCurrentLevelSettings()
    {
      return Levels.First(l => l.LevelIndex == Contexts.sharedInstance.state.levelsCurrentLevelIndex.Value);
    }
  }
}
