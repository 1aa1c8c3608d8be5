/*
 * Keeps a buff's chain data on its owner's weapon. At creation it is set on the weapon currently
 * held, if that weapon belongs to the buff's owner. It is also set on newly equipped weapons
 * unless the buff has an AttackingBuffFlag, and any chain on a weapon is removed when that weapon
 * is unequipped.
 */
using System.Collections.Generic;

namespace Velravex
{
	public class BuffChainHandler : BuffHandler
	{
		private readonly BuffChainSettings buffSettings;

		public BuffChainHandler(GameEntity buffEntity, BuffChainSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleBuffCreated()
		{
			var ownerEntity    = GameContext.GetEntityWithId(BuffEntity.owner.OwnerId);
			var hasWeaponOwner = ownerEntity.hasAttackingActor;

			if (hasWeaponOwner)
			{
				var ownerWeapon = GameContext.GetEntityWithId(ownerEntity.attackingActor.WeaponEntityId);

				if (BuffsHelper.IsWeaponOwnerSameAsBuffOwner(ownerWeapon, BuffEntity))
				{
					AddChainToWeapon(ownerWeapon);
				}
			}
		}

		public override void HandleNewWeaponEquipped(GameEntity weaponEntity)
		{
			bool hasGlobalBuffFlag = BuffEntity.hasAttackingBuffFlag;

			if (!hasGlobalBuffFlag)
			{
				AddChainToWeapon(weaponEntity);
			}
		}

		public override void HandleWeaponUnEquipped(GameEntity weaponEntity)
		{
			bool hasChain = weaponEntity.hasChain;

			if (hasChain)
			{
				weaponEntity.RemoveChain();
			}
		}

		private void AddChainToWeapon(GameEntity weaponEntity)
		{
			var chainData = buffSettings.ChainData;
			// Each assignment starts a fresh chain: the full ChainCount, the weapon's own
			// targeting layer as the blocking layer, and an empty list of used targets.
			weaponEntity.ReplaceChain(chainData, chainData.ChainCount, weaponEntity.attackingTargetingLayer.Value, new List<int>());
		}
	}
}
