namespace Velravex
{
    /// <summary>
    /// Every new attack pierces: it goes on through what it hits.
    /// </summary>
    public class BuffPiercingHandler : BuffHandler
    {
        public BuffPiercingHandler(GameEntity buffEntity) : base(buffEntity)
        {
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            attackEntity.isPiercing = true;
        }
    }
}
