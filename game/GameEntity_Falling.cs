/*
 * Gives a GameEntity a Falling component holding a float Velocity, read through falling and set
 * through Add, Replace and Remove.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public FallingComponent falling { get { return (FallingComponent)GetComponent(GameComponentsLookup.Falling); } }
    public bool hasFalling { get { return HasComponent(GameComponentsLookup.Falling); } }

    public void AddFalling(float newVelocity)
    {
        var index = GameComponentsLookup.Falling;
        var component = (FallingComponent)CreateComponent(index, typeof(FallingComponent));
        component.Velocity = newVelocity;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call raises a replaced event, even when the velocity is unchanged, because a new or
    /// pooled instance is always swapped in.
    /// </summary>
    public void ReplaceFalling(float newVelocity)
    {
        var index = GameComponentsLookup.Falling;
        var component = (FallingComponent)CreateComponent(index, typeof(FallingComponent));
        component.Velocity = newVelocity;
        ReplaceComponent(index, component);
    }

    public void RemoveFalling()
    {
        RemoveComponent(GameComponentsLookup.Falling);
    }
}
