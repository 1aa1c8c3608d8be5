namespace Velravex
{
    /// <summary>
    /// Effect view that removes itself a set time after it is shown, or at once when its entity is
    /// destroyed.
    /// </summary>
    public class SpecialEffectAnimationDestroyer : DestroyableView
    {
        public void SetDestroyTime(float time)
        {
            Destroy(gameObject, time);
        }

        public override void DoSpecialDestroy()
        {
            Destroy(gameObject);
        }
    }
}
