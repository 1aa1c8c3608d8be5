/*
 * State component holding the level catalog on the settings entity.
 */
using Entitas;
using UnityEngine;

namespace Velravex
{
  [State]
  public sealed class LevelsCatalogComponent : IComponent
  {
    public LevelsCatalog Value;
  }
}
