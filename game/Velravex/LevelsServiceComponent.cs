/*
 * Unique state component holding the shared LevelsService instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Velravex
{
  [State]
  [Unique]
  public sealed class LevelsServiceComponent : IComponent
  {
    public LevelsService Value;
  }
}
