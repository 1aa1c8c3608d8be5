/*
 * Keeps a buff's bounce data on its owner's weapon. At creation it is added to the weapon
 * currently held, when that weapon belongs to the buff's owner. It is also added to newly equipped
 * weapons unless the buff has an AttackingBuffFlag, and it is removed on unequip.
 */
namespace Velravex
{
	public class BuffBounceHandler : BuffHandler
	{
		private readonly BuffBounceSettings buffSettings;

		public BuffBounceHandler(GameEntity buffEntity, BuffBounceSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleBuffCreated()
		{
			var ownerEntity    = GameContext.GetEntityWithId(BuffEntity.owner.OwnerId);
			var hasWeaponOwner = ownerEntity.hasAttackingActor;

			if (hasWeaponOwner)
			{
				var bounceData = buffSettings.BounceData;
				var ownerWeapon = GameContext.GetEntityWithId(ownerEntity.attackingActor.WeaponEntityId);

				if (BuffsHelper.IsWeaponOwnerSameAsBuffOwner(ownerWeapon, BuffEntity))
				{
					BounceHelper.AssignToWeapon(bounceData, ownerWeapon);
				}
			}
		}

		public override void HandleNewWeaponEquipped(GameEntity weaponEntity)
		{
			var hasGlobalBuffFlag = BuffEntity.hasAttackingBuffFlag;
			if (!hasGlobalBuffFlag)
			{
				BounceHelper.AssignToWeapon(buffSettings.BounceData, weaponEntity);
			}
		}

		public override void HandleWeaponUnEquipped(GameEntity weaponEntity)
		{
			bool hasBounce = weaponEntity.hasAttackingBounce;

			if (hasBounce)
			{
				// Any bounce on the weapon is removed, whether or not this buff added it.
				weaponEntity.RemoveAttackingBounce();
			}
		}
	}
}
