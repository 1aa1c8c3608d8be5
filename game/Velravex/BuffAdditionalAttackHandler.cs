/*
 * Keeps a buff's extra-attack data attached to its owner's weapon. On creation it adds the data to
 * the weapon currently held, if that weapon belongs to the buff's owner. It adds the data again to
 * each newly equipped weapon, and on unequip or cleanup removes it from the weapon the owner
 * currently holds.
 */
using System.Collections.Generic;

namespace Velravex
{
	public class BuffAdditionalAttackHandler : BuffHandler
	{
		private readonly BuffAdditionalAttackSettings buffSettings;

		public BuffAdditionalAttackHandler(GameEntity buffEntity, BuffAdditionalAttackSettings buffSettings) : base(buffEntity)
		{
			this.buffSettings = buffSettings;
		}

		public override void HandleBuffCreated()
		{
			var ownerEntity    = Contexts.sharedInstance.game.GetEntityWithId(BuffEntity.owner.OwnerId);
			// Only owners with an AttackingActor hold a weapon; other owners are left untouched.
			var hasWeaponOwner = ownerEntity.hasAttackingActor;

			if (hasWeaponOwner)
			{
				var additionalAttackData = buffSettings.AdditionalAttacksData;
				var ownerWeapon = Contexts.sharedInstance.game.GetEntityWithId(ownerEntity.attackingActor.WeaponEntityId);
				
				if (BuffsHelper.IsWeaponOwnerSameAsBuffOwner(ownerWeapon, BuffEntity))
				{
					AdditionalAttackHelper.AssignAdditionalAttackToWeapon(additionalAttackData, ownerWeapon);
				}
			}
		}

		public override void HandleNewWeaponEquipped(GameEntity weaponEntity)
		{
			AdditionalAttackHelper.AssignAdditionalAttackToWeapon(buffSettings.AdditionalAttacksData, weaponEntity);
		}

		public override void HandleWeaponUnEquipped(GameEntity weaponEntity)
		{
			bool hasAdditionalAttacks = weaponEntity.hasAdditionalAttacks;

			if (hasAdditionalAttacks)
			{
				// Cleanup acts on the owner's current weapon, not on the weapon passed in.
				HandleCleanup();
			}
		}

		public override void HandleCleanup()
		{
			var ownerEntity    = Contexts.sharedInstance.game.GetEntityWithId(BuffEntity.owner.OwnerId);
			var hasWeaponOwner = ownerEntity.hasAttackingActor;

			if (hasWeaponOwner)
			{
				var additionalAttackData = buffSettings.AdditionalAttacksData;
				
				var ownerWeapon = Contexts.sharedInstance.game.GetEntityWithId(ownerEntity.attackingActor.WeaponEntityId);

				if (ownerWeapon.hasAdditionalAttacks)
				{
					List<AdditionalAttacksData> list = ownerWeapon.additionalAttacks.Value;

					// Remove takes out only the first equal entry, and Replace sets the same list
					// again so the component change is raised.
					if (list.Contains(additionalAttackData))
					{
						list.Remove(additionalAttackData);
						
						ownerWeapon.ReplaceAdditionalAttacks(list);
					}	
				}
			}
		}
	}
}
