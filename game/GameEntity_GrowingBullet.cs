/*
 * Attaches GrowingBulletData to a GameEntity in GrowingBulletComponent, available through
 * growingBullet once hasGrowingBullet reports true.
 */
using Entitas;
using Velravex;

public sealed partial class GameEntity : Entity
{
    public GrowingBulletComponent growingBullet { get { return (GrowingBulletComponent)GetComponent(GameComponentsLookup.GrowingBullet); } }
    public bool hasGrowingBullet { get { return HasComponent(GameComponentsLookup.GrowingBullet); } }

    public void AddGrowingBullet(GrowingBulletData newValue)
    {
        var index = GameComponentsLookup.GrowingBullet;
        var component = (GrowingBulletComponent)CreateComponent(index, typeof(GrowingBulletComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a component holding the new data and raises the replaced event; if the entity had
    /// none yet, it is added instead, so this works in either state.
    /// </summary>
    public void ReplaceGrowingBullet(GrowingBulletData newValue)
    {
        var index = GameComponentsLookup.GrowingBullet;
        var component = (GrowingBulletComponent)CreateComponent(index, typeof(GrowingBulletComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGrowingBullet()
    {
        RemoveComponent(GameComponentsLookup.GrowingBullet);
    }
}
