/*
 * Unique state component holding the index of the level being played.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
  [State]
  [Unique]
  public sealed class LevelsCurrentLevelIndexComponent : IComponent
  {
    public int Value;
  }
}
