/*
 * Keeps a callback that takes a GameEntity, stored on another GameEntity as ModifyExplosionEntity
 * in ExplodingModifierComponent; System is imported for the Action type.
 */
using System;
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public ExplodingModifierComponent explodingModifier { get { return (ExplodingModifierComponent)GetComponent(GameComponentsLookup.ExplodingModifier); } }
    public bool hasExplodingModifier { get { return HasComponent(GameComponentsLookup.ExplodingModifier); } }

    /// <summary>
    /// Stores the delegate without invoking it; whoever reads explodingModifier decides when, and
    /// on which entity, ModifyExplosionEntity runs. A captured closure stays reachable while the
    /// component is attached.
    /// </summary>
    public void AddExplodingModifier(Action<GameEntity> newModifyExplosionEntity)
    {
        var index = GameComponentsLookup.ExplodingModifier;
        var component = (ExplodingModifierComponent)CreateComponent(index, typeof(ExplodingModifierComponent));
        component.ModifyExplosionEntity = newModifyExplosionEntity;
        AddComponent(index, component);
    }

    public void ReplaceExplodingModifier(Action<GameEntity> newModifyExplosionEntity)
    {
        var index = GameComponentsLookup.ExplodingModifier;
        var component = (ExplodingModifierComponent)CreateComponent(index, typeof(ExplodingModifierComponent));
        component.ModifyExplosionEntity = newModifyExplosionEntity;
        ReplaceComponent(index, component);
    }

    public void RemoveExplodingModifier()
    {
        RemoveComponent(GameComponentsLookup.ExplodingModifier);
    }
}
