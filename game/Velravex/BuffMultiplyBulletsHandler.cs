using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// Every new attack gets the buff's bullet multiplication added to the ones it already has.
    /// </summary>
    public class BuffMultiplyBulletsHandler : BuffHandler
    {
        private readonly BuffMultiplyBulletsSettings buffSettings;

        public BuffMultiplyBulletsHandler(GameEntity buffEntity, BuffMultiplyBulletsSettings buffSettings) : base(buffEntity)
        {
            this.buffSettings = buffSettings;
        }

        public override void HandleNewAttackCreated(GameEntity attackEntity)
        {
            var multiplications = attackEntity.hasBulletMultiply
                ? attackEntity.bulletMultiply.Value
                : new List<BulletMultiplyData>();
            multiplications.Add(buffSettings.BulletMultiplyData);
            attackEntity.ReplaceBulletMultiply(multiplications);
        }
    }
}
