/*
 * Links Unity scene components to a GameEntity by testing each component against a fixed table of
 * types and running the add action stored for every type it is an instance of. The table maps a
 * type (a concrete class, an interface or Unity's Rigidbody2D) to a lambda that casts the
 * component and adds the matching Entitas component only when the entity lacks it.
 * IsComponentSupported tells a caller whether a component has any entry and which key matched
 * first, while AddViewLink applies all matching entries. Both walk the same private static table.
 * It is built once when the class is first used and no code here changes it afterwards, so both
 * methods agree on which components are mapped.
 */
using System;
using System.Collections.Generic;
using Entitas.ViewLink;
using UnityEngine;
using Velravex;
using Velravex.View;

/// <summary>
/// This links Unity scene components to GameEntity view components by their runtime type.
/// </summary>
public static class ViewLinksComponentsMap
{
    /// <summary>
    /// Keys may be concrete classes, interfaces or Unity types. One component can match several
    /// keys, for example a view that implements both IMovementView and IJumpingView. Each action is
    /// only reached after IsInstanceOfType has matched its key, so the `as` cast inside never
    /// yields null.
    /// </summary>
    private static readonly Dictionary<Type, Action<Component, GameEntity>> AddComponentsMap =
        new Dictionary<Type, Action<Component, GameEntity>>
        {
            {
                typeof(Velravex.BoostEffectView),
                (c, e) =>
                {
                    // Entitas throws when a component is added twice. This guard makes a repeat
                    // link a no-op, so the first view of a type linked to an entity keeps the slot
                    // and later ones are ignored. Every entry below follows the same rule.
                    if (!e.hasBoostEffectView)
                        e.AddBoostEffectView(c as Velravex.BoostEffectView);
                    // Each value in the table is an Action, so a lambda returns nothing. The
                    // caller gets no result saying whether the add happened or was skipped because
                    // the slot was already filled.
                    return;
                }
            },
            {
                typeof(Velravex.ResistanceView),
                (c, e) =>
                {
                    // A component already in this slot is not replaced. To swap in a different
                    // view, remove the Entitas component first, because calling AddViewLink again
                    // with the new view leaves the old one stored.
                    if (!e.hasResistanceView)
                        e.AddResistanceView(c as Velravex.ResistanceView);
                    return;
                }
            },
            {
                typeof(Velravex.SteelShoesView),
                (c, e) =>
                {
                    // Concrete class keys also match subclasses, because IsInstanceOfType accepts
                    // derived types, so a view deriving from SteelShoesView is linked to this slot
                    // too.
                    if (!e.hasSteelShoesView)
                        e.AddSteelShoesView(c as Velravex.SteelShoesView);
                    return;
                }
            },
            {
                typeof(ParticleSizeSetterView),
                (c, e) =>
                {
                    // This key has no namespace prefix. It resolves through the using directives
                    // for Velravex and Velravex.View, or through the global namespace.
                    if (!e.hasParticleSizeSetterView)
                        e.AddParticleSizeSetterView(c as ParticleSizeSetterView);
                    return;
                }
            },
            {
                typeof(Velravex.IStunView),
                (c, e) =>
                {
                    // For interface keys the stored value is the scene component itself, typed as
                    // the interface.
                    if (!e.hasStunView)
                        e.AddStunView(c as Velravex.IStunView);
                    return;
                }
            },
            {
                typeof(Velravex.BossAssView),
                (c, e) =>
                {
                    // Every slot in the table is filled by exactly one key, and each lambda
                    // touches only its own slot. The order of the entries therefore cannot change
                    // which slots AddViewLink fills, only the order in which they are filled.
                    if (!e.hasBossAssView)
                        e.AddBossAssView(c as Velravex.BossAssView);
                    return;
                }
            },
            {
                typeof(Velravex.EnemyPhaseView),
                (c, e) =>
                {
                    if (!e.hasEnemyPhaseView)
                        e.AddEnemyPhaseView(c as Velravex.EnemyPhaseView);
                    return;
                }
            },
            {
                typeof(Velravex.LootView),
                (c, e) =>
                {
                    // Nothing here checks whether the component is enabled or its GameObject
                    // active, so a disabled LootView is linked the same way as an active one.
                    if (!e.hasLootView)
                        e.AddLootView(c as Velravex.LootView);
                    return;
                }
            },
            {
                typeof(Velravex.ILimitedLifetimeView),
                (c, e) =>
                {
                    // The slot keeps a reference to the scene component. If that component's
                    // GameObject is later destroyed, the slot still holds the reference until
                    // something removes the Entitas component, and this class never does.
                    if (!e.hasLimitedLifetimeView)
                        e.AddLimitedLifetimeView(c as Velravex.ILimitedLifetimeView);
                    return;
                }
            },
            {
                typeof(Velravex.ForceFieldView),
                (c, e) =>
                {
                    if (!e.hasForceFieldView)
                        e.AddForceFieldView(c as Velravex.ForceFieldView);
                    return;
                }
            },
            {
                typeof(Velravex.TeleportCharacterTintView),
                (c, e) =>
                {
                    if (!e.hasTeleportCharacterTintView)
                        e.AddTeleportCharacterTintView(c as Velravex.TeleportCharacterTintView);
                    return;
                }
            },
            {
                typeof(Velravex.IBodyAttackView),
                (c, e) =>
                {
                    // The entity component is named AttackBodyView while the view type is
                    // IBodyAttackView, so search by both names when tracing this link.
                    if (!e.hasAttackBodyView)
                        e.AddAttackBodyView(c as Velravex.IBodyAttackView);
                    return;
                }
            },
            {
                typeof(Velravex.View.IAttackingActorView),
                (c, e) =>
                {
                    // IAttackingActorView is taken from Velravex.View, as is ShopStandView further
                    // down. A type with the same name in Velravex would be a different key, so the
                    // full qualification decides which components match.
                    if (!e.hasAttackingActorView)
                        e.AddAttackingActorView(c as Velravex.View.IAttackingActorView);
                    return;
                }
            },
            {
                typeof(Velravex.IWeaponSlotView),
                (c, e) =>
                {
                    // A weapon component that implements both IWeaponSlotView and
                    // IBarrelPositionView fills both slots in one AddViewLink call, because each
                    // interface is a separate key.
                    if (!e.hasWeaponSlotView)
                        e.AddWeaponSlotView(c as Velravex.IWeaponSlotView);
                    return;
                }
            },
            {
                typeof(Velravex.IBarrelPositionView),
                (c, e) =>
                {
                    if (!e.hasBarrelPositionView)
                        e.AddBarrelPositionView(c as Velravex.IBarrelPositionView);
                    return;
                }
            },
            {
                typeof(Velravex.DroppedItemView),
                (c, e) =>
                {
                    if (!e.hasDroppedItemView)
                        e.AddDroppedItemView(c as Velravex.DroppedItemView);
                    return;
                }
            },
            {
                typeof(Velravex.InfoBubbleView),
                (c, e) =>
                {
                    // InfoBubbleView fills the NoWeaponView slot, not a slot named after itself.
                    if (!e.hasNoWeaponView)
                        e.AddNoWeaponView(c as Velravex.InfoBubbleView);
                    return;
                }
            },
            {
                typeof(Velravex.CollisionsRoot),
                (c, e) =>
                {
                    // CollisionsRoot fills the CollisionRoot slot, and CollisionCheckerView fills
                    // CollisionChecker. Neither entity component carries a View suffix.
                    if (!e.hasCollisionRoot)
                        e.AddCollisionRoot(c as Velravex.CollisionsRoot);
                    return;
                }
            },
            {
                typeof(Velravex.CollisionCheckerView),
                (c, e) =>
                {
                    // Like CollisionRoot above, this slot is filled only by the exact key type or
                    // a subclass of it, since both keys are classes rather than interfaces.
                    if (!e.hasCollisionChecker)
                        e.AddCollisionChecker(c as Velravex.CollisionCheckerView);
                    return;
                }
            },
            {
                typeof(Velravex.IConstantRayActorView),
                (c, e) =>
                {
                    if (!e.hasConstantRayActorView)
                        e.AddConstantRayActorView(c as Velravex.IConstantRayActorView);
                    return;
                }
            },
            {
                typeof(Velravex.IDashView),
                (c, e) =>
                {
                    if (!e.hasDashView)
                        e.AddDashView(c as Velravex.IDashView);
                    return;
                }
            },
            {
                typeof(Velravex.IDazedView),
                (c, e) =>
                {
                    // IStunView and IDazedView are separate keys with separate slots. A component
                    // implementing both fills StunView and DazedView, and an entity can have
                    // either one without the other.
                    if (!e.hasDazedView)
                        e.AddDazedView(c as Velravex.IDazedView);
                    return;
                }
            },
            {
                typeof(Velravex.IHealthView),
                (c, e) =>
                {
                    if (!e.hasHealthView)
                        e.AddHealthView(c as Velravex.IHealthView);
                    return;
                }
            },
            {
                typeof(Velravex.IDamageView),
                (c, e) =>
                {
                    // IHealthView and IDamageView are matched independently. Linking a component
                    // that implements only IDamageView leaves hasHealthView false.
                    if (!e.hasDamageView)
                        e.AddDamageView(c as Velravex.IDamageView);
                    return;
                }
            },
            {
                typeof(Velravex.IReviveView),
                (c, e) =>
                {
                    if (!e.hasReviveView)
                        e.AddReviveView(c as Velravex.IReviveView);
                    return;
                }
            },
            {
                typeof(Velravex.LowHPBonusView),
                (c, e) =>
                {
                    // The view type spells HP in capitals while the entity slot spells it Hp, so
                    // use a case-insensitive search when tracing this link.
                    if (!e.hasLowHpBonusView)
                        e.AddLowHpBonusView(c as Velravex.LowHPBonusView);
                    return;
                }
            },
            {
                typeof(Velravex.IAreaOfInterestView),
                (c, e) =>
                {
                    if (!e.hasAreaOfInterestView)
                        e.AddAreaOfInterestView(c as Velravex.IAreaOfInterestView);
                    return;
                }
            },
            {
                typeof(Velravex.IInteractableView),
                (c, e) =>
                {
                    if (!e.hasInteractableView)
                        e.AddInteractableView(c as Velravex.IInteractableView);
                    return;
                }
            },
            {
                typeof(Velravex.LikeChangedAmountView),
                (c, e) =>
                {
                    // LikeChangedAmountView is stored as LikeCollectView.
                    if (!e.hasLikeCollectView)
                        e.AddLikeCollectView(c as Velravex.LikeChangedAmountView);
                    return;
                }
            },
            {
                typeof(Velravex.ILineView),
                (c, e) =>
                {
                    if (!e.hasLineView)
                        e.AddLineView(c as Velravex.ILineView);
                    return;
                }
            },
            {
                typeof(Velravex.IMovementView),
                (c, e) =>
                {
                    if (!e.hasMovementView)
                        e.AddMovementView(c as Velravex.IMovementView);
                    return;
                }
            },
            {
                typeof(Velravex.IJumpingView),
                (c, e) =>
                {
                    // Worked case: take a component that implements both IMovementView and
                    // IJumpingView, on an entity with neither slot. AddViewLink adds MovementView
                    // and JumpingView. IsComponentSupported returns true with whichever of the two
                    // keys the enumeration reaches first.
                    if (!e.hasJumpingView)
                        e.AddJumpingView(c as Velravex.IJumpingView);
                    return;
                }
            },
            {
                typeof(Velravex.IRushingView),
                (c, e) =>
                {
                    if (!e.hasRushingView)
                        e.AddRushingView(c as Velravex.IRushingView);
                    return;
                }
            },
            {
                typeof(Velravex.ISkinView),
                (c, e) =>
                {
                    // ISkinView and SkinSwitcherView are distinct keys. Only a SkinSwitcherView
                    // that also implements ISkinView would fill both SkinView and SkinSwitcherView
                    // in one call.
                    if (!e.hasSkinView)
                        e.AddSkinView(c as Velravex.ISkinView);
                    return;
                }
            },
            {
                typeof(Velravex.ITargetingView),
                (c, e) =>
                {
                    if (!e.hasTargetingView)
                        e.AddTargetingView(c as Velravex.ITargetingView);
                    return;
                }
            },
            {
                typeof(Velravex.InvisibilityView),
                (c, e) =>
                {
                    // InvisibilityView is stored as TargetingInvisibleView.
                    if (!e.hasTargetingInvisibleView)
                        e.AddTargetingInvisibleView(c as Velravex.InvisibilityView);
                    // TargetingView and TargetingInvisibleView are independent slots, so a
                    // component implementing ITargetingView is not linked here unless it is also
                    // an InvisibilityView.
                    return;
                }
            },
            {
                typeof(Velravex.TornadoView),
                (c, e) =>
                {
                    if (!e.hasTornadoView)
                        e.AddTornadoView(c as Velravex.TornadoView);
                    return;
                }
            },
            {
                typeof(Velravex.IViewRoot),
                (c, e) =>
                {
                    if (!e.hasViewRoot)
                        e.AddViewRoot(c as Velravex.IViewRoot);
                    return;
                }
            },
            {
                typeof(UnityEngine.Rigidbody2D),
                (c, e) =>
                {
                    // This key is Unity's own Rigidbody2D, not a project view. Any Rigidbody2D
                    // handed to AddViewLink fills the Rigidbody2d slot.
                    if (!e.hasRigidbody2d)
                        e.AddRigidbody2d(c as UnityEngine.Rigidbody2D);
                    // Because the key is a Unity type, IsComponentSupported returns true for any
                    // Rigidbody2D. A caller using it as a filter therefore treats physics bodies
                    // as linkable alongside project views.
                    return;
                }
            },
            {
                typeof(Velravex.DestroyableView),
                (c, e) =>
                {
                    if (!e.hasDestroyableView)
                        e.AddDestroyableView(c as Velravex.DestroyableView);
                    return;
                }
            },
            {
                typeof(Velravex.ICreatableView),
                (c, e) =>
                {
                    // DestroyableView is a concrete class key and ICreatableView an interface key.
                    // A class that is both fills both slots.
                    if (!e.hasCreatableView)
                        e.AddCreatableView(c as Velravex.ICreatableView);
                    return;
                }
            },
            {
                typeof(Velravex.ICircleView),
                (c, e) =>
                {
                    if (!e.hasCircleView)
                        e.AddCircleView(c as Velravex.ICircleView);
                    return;
                }
            },
            {
                typeof(Velravex.IVisibilityView),
                (c, e) =>
                {
                    if (!e.hasVisibilityView)
                        e.AddVisibilityView(c as Velravex.IVisibilityView);
                    return;
                }
            },
            {
                typeof(Velravex.BlessingMachineView),
                (c, e) =>
                {
                    if (!e.hasBlessingMachineView)
                        e.AddBlessingMachineView(c as Velravex.BlessingMachineView);
                    return;
                }
            },
            {
                typeof(Velravex.HealingMachineView),
                (c, e) =>
                {
                    if (!e.hasHealingMachineView)
                        e.AddHealingMachineView(c as Velravex.HealingMachineView);
                    return;
                }
            },
            {
                typeof(Velravex.PerkAwarderView),
                (c, e) =>
                {
                    if (!e.hasPerkAwarderView)
                        e.AddPerkAwarderView(c as Velravex.PerkAwarderView);
                    return;
                }
            },
            {
                typeof(Velravex.PerkAwarderContainerView),
                (c, e) =>
                {
                    // PerkAwarderContainerView fills the PerkAwarderContainer slot, which drops
                    // the View suffix. It is matched separately from PerkAwarderView above.
                    if (!e.hasPerkAwarderContainer)
                        e.AddPerkAwarderContainer(c as Velravex.PerkAwarderContainerView);
                    return;
                }
            },
            {
                typeof(Velravex.MerchantView),
                (c, e) =>
                {
                    if (!e.hasMerchantView)
                        e.AddMerchantView(c as Velravex.MerchantView);
                    return;
                }
            },
            {
                typeof(Velravex.View.ShopStandView),
                (c, e) =>
                {
                    // ShopStandView is qualified with Velravex.View, unlike the neighbouring stand
                    // views, which come from Velravex.
                    if (!e.hasShopStandView)
                        e.AddShopStandView(c as Velravex.View.ShopStandView);
                    return;
                }
            },
            {
                typeof(Velravex.ClassSelectorView),
                (c, e) =>
                {
                    if (!e.hasClassSelectorView)
                        e.AddClassSelectorView(c as Velravex.ClassSelectorView);
                    return;
                }
            },
            {
                typeof(Velravex.ItemCollectionStandView),
                (c, e) =>
                {
                    if (!e.hasItemCollectionStandView)
                        e.AddItemCollectionStandView(c as Velravex.ItemCollectionStandView);
                    return;
                }
            },
            {
                typeof(Velravex.PerksStandView),
                (c, e) =>
                {
                    if (!e.hasPerksStandView)
                        e.AddPerksStandView(c as Velravex.PerksStandView);
                    return;
                }
            },
            {
                typeof(Velravex.ReadyAreaView),
                (c, e) =>
                {
                    if (!e.hasReadyAreaView)
                        e.AddReadyAreaView(c as Velravex.ReadyAreaView);
                    return;
                }
            },
            {
                typeof(Velravex.RoomEntranceView),
                (c, e) =>
                {
                    if (!e.hasRoomEntranceView)
                        e.AddRoomEntranceView(c as Velravex.RoomEntranceView);
                    return;
                }
            },
            {
                typeof(Velravex.SkinSwitcherView),
                (c, e) =>
                {
                    if (!e.hasSkinSwitcherView)
                        e.AddSkinSwitcherView(c as Velravex.SkinSwitcherView);
                    return;
                }
            },
            {
                typeof(Velravex.SponsorsStandView),
                (c, e) =>
                {
                    if (!e.hasSponsorsStandView)
                        e.AddSponsorsStandView(c as Velravex.SponsorsStandView);
                    return;
                }
            },
            {
                typeof(Velravex.ICounterView),
                (c, e) =>
                {
                    if (!e.hasCounterView)
                        e.AddCounterView(c as Velravex.ICounterView);
                    return;
                }
            },
            {
                typeof(Velravex.IPrizeCreatorView),
                (c, e) =>
                {
                    // A new entry needs a key, a has-check and an add, all naming the same slot. A
                    // mismatch between the has-check and the add would let a second link of that
                    // type reach a duplicate add.
                    if (!e.hasPrizeCreatorView)
                        e.AddPrizeCreatorView(c as Velravex.IPrizeCreatorView);
                    return;
                }
            }
        };

    /// <summary>
    /// This reports only the first key that matches, in dictionary enumeration order, even when
    /// several keys apply. A null component matches no key, so the result is false with a null
    /// type.
    /// </summary>
    public static bool IsComponentSupported(Component component, out Type supportedType)
    {
        // An unsupported component is tested against all 58 keys before the method returns false.
        // A supported one stops at the first key that accepts it.
        foreach (KeyValuePair<Type, Action<Component, GameEntity>> supportPair in AddComponentsMap)
        {
            // IsInstanceOfType checks the runtime type. A component passed in as a plain Component
            // that is actually a subclass of a key class, or implements a key interface, still
            // matches.
            if (supportPair.Key.IsInstanceOfType(component))
            {
                // Worked case: for a Rigidbody2D component, every earlier key rejects it, this
                // line stores typeof(Rigidbody2D), and the method returns true.
                supportedType = supportPair.Key;
                return true;
            }
        }

        // The out parameter must be assigned on every path. Null here means no key matched, so
        // callers should check the returned bool before using the type.
        supportedType = null;
        return false;
    }

    /// <summary>
    /// This runs every matching entry, not just the first one. A single scene component can
    /// therefore fill several entity slots. A null component or an unmapped type does nothing.
    /// </summary>
    public static void AddViewLink(Component component, GameEntity entity)
    {
        // Entries run in enumeration order, and each add raises Entitas's component-added event at
        // once. Groups or systems reacting to an earlier slot can therefore see the entity before
        // later slots in the same call are filled.
        foreach (KeyValuePair<Type, Action<Component, GameEntity>> supportPair in AddComponentsMap)
        {
            // There is no break here, unlike in IsComponentSupported, so every interface the
            // component implements gets linked.
            if (supportPair.Key.IsInstanceOfType(component))
                supportPair.Value(component, entity);
        }
    }
}
