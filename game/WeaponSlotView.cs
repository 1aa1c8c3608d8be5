/*
 * Places a weapon view instance under this object and moves the character's Spine arm bones onto
 * the weapon's holder bones every frame. AddWeaponView replaces the instance and plays the
 * weapon-change animation on the aim track. When that animation completes, the attacking view
 * stops aiming. Start must run first, because it finds the arm bones that Update writes to.
 */
using UnityEngine;
using Spine.Unity;
using Spine;
using UnityEngine.UI;
using Velravex;

public class WeaponSlotView : MonoBehaviour, IWeaponSlotView, IBarrelPositionView
{
    [SerializeField]
    private AttackingView attackingView = default;
    [SerializeField]
    private SkeletonAnimation characterSkeletonAnimation = default;
    [SerializeField]
    private Transform zeroPoint = default;
    /// <summary>
    /// When true, BarrelHeight returns the fixed barrelHeight instead of measuring from zeroPoint.
    /// </summary>
    [SerializeField]
    private bool useStaticBarrelHeight = default;
    [SerializeField]
    private float barrelHeight = default;

    [SpineBone("", "", startsWith = "*", dataField = nameof(characterSkeletonAnimation)), SerializeField]
    private string frontArmBoneName = default;

    [SpineBone("", "", startsWith = "*", dataField = nameof(characterSkeletonAnimation)), SerializeField]
    private string backArmBoneName = default;

    [SpineAnimation("", "", dataField = nameof(characterSkeletonAnimation)), SerializeField]
    private string weaponChangeAnimation = default;

    /// <summary>
    /// Spine track index for the weapon-change animation, separate from track 0, so it plays over
    /// the base animation.
    /// </summary>
    private const int AIM_ANIMATION_LAYER = 1;

    private Bone characterFrontArmBone = default;
    private Bone characterBackArmBone = default;
    private Bone weaponFrontHandlerBone = default;
    private Bone weaponBackHandlerBone = default;

    private SkeletonAnimation weaponSkeletonAnimation = default;

    [SerializeField]
    private Image cooldownFill = default;

    [SerializeField]
    private WeaponView currentWeaponView = default;

    [SoundGroupWrapper, SerializeField]
    private string swapWeaponSoundName = default;

    /// <summary>
    /// Uses the weapon's own barrel point unless the weapon asks for the player position, in which
    /// case zeroPoint is used; with no weapon, this object's position is used.
    /// </summary>
    public Vector3 BarrelPosition
    {
        get
        {
            if (currentWeaponView != null)
            {
                if (!currentWeaponView.ShouldUsePlayerPositionAsBarrel)
                {
                    return currentWeaponView.GetBarrelPosition();
                }
                return zeroPoint.transform.position;
            }
            return transform.position;
        }
    }

    public float BarrelHeight
    {
        get
        {
            // Height of this object above zeroPoint: for example, 2.5 minus 1.0 gives 1.5.
            if (!useStaticBarrelHeight)
                return transform.position.y - zeroPoint.position.y;
            return barrelHeight;
        }
    }

    public Vector3  Position { get => transform.position; }

    void Start()
    {
        if (characterSkeletonAnimation != null)
        {
            characterFrontArmBone = characterSkeletonAnimation.Skeleton.FindBone(frontArmBoneName);
            characterBackArmBone = characterSkeletonAnimation.Skeleton.FindBone(backArmBoneName);

            // Subscribed here and removed in OnDestroy so the handler does not stay on the
            // animation state after this object is gone.
            characterSkeletonAnimation.AnimationState.Complete += OnAnimationDone;
        }
    }

    void OnDestroy()
    {
        if (characterSkeletonAnimation != null)
        {
            characterSkeletonAnimation.AnimationState.Complete -= OnAnimationDone;
        }
    }

    public void AddWeaponView(WeaponView prefab)
    {
        // Captured before removal so the swap sound plays only when a weapon is replaced, not on
        // the first equip.
        var oldPrefab = currentWeaponView;
        RemoveWeaponView();

        if (prefab != null)
        {
            currentWeaponView = Instantiate(prefab.gameObject, transform).GetComponent<WeaponView>();
            weaponSkeletonAnimation = currentWeaponView.Skeleton;

            if (characterSkeletonAnimation != null)
            {
                // The animation does not loop, so it completes and fires OnAnimationDone.
                characterSkeletonAnimation.AnimationState.SetAnimation(AIM_ANIMATION_LAYER, weaponChangeAnimation, false);

                if (oldPrefab != null)
                {
                    AudioWrapper.PlaySound(swapWeaponSoundName);
                }
            }
        }
    }

    void OnAnimationDone(TrackEntry trackentry)
    {
        // Matches the completed entry by its string form against the weapon-change animation name.
        if (trackentry.ToString() == weaponChangeAnimation)
        {
            attackingView.StopAim();
        }
    }

    public void RemoveWeaponView()
    {
        if (currentWeaponView != null)
        {
            // Destroy takes effect at the end of the frame; the field keeps the reference until
            // AddWeaponView assigns a new instance.
            Destroy(currentWeaponView.gameObject);
        }
    }

    public void StartDamageAnimation()
    {
        if (currentWeaponView != null)
        {
            currentWeaponView.ShowHitAnimation();
        }
    }

    public void DoAttack()
    {
        if (currentWeaponView != null)
        {
            currentWeaponView.DoAttack();
        }
    }

    public void UpdateWeaponCooldownView(float cooldownLeft)
    {
        if (cooldownFill != null)
        {
            cooldownFill.fillAmount = cooldownLeft;
            // Shows the fill's parent only while the cooldown is strictly between 0 and 0.95: 0.5
            // shows it, while 0 and 0.97 hide it.
            cooldownFill.transform.parent.gameObject.SetActive(cooldownLeft < 0.95f && cooldownLeft > 0);
        }
    }

    void Update()
    {
        if (currentWeaponView == null || weaponSkeletonAnimation == null)
        {
            return;
        }

        // Holder bones are looked up every frame from the current weapon's bone names, so a
        // swapped weapon is picked up without extra setup.
        weaponFrontHandlerBone = weaponSkeletonAnimation.Skeleton.FindBone(currentWeaponView.FrontHolderBoneName);
        weaponBackHandlerBone = weaponSkeletonAnimation.Skeleton.FindBone(currentWeaponView.BackHolderBoneName);

        PositionHandBone(characterFrontArmBone, weaponFrontHandlerBone);
        PositionHandBone(characterBackArmBone, weaponBackHandlerBone);
    }

    private void PositionHandBone(Bone characterHand, Bone weaponHandler)
    {
        if (characterSkeletonAnimation != null)
        {
            // Takes the weapon holder bone's world position and expresses it in the character
            // transform's local space.
            var worldPosition = weaponHandler.GetWorldPosition(currentWeaponView.transform);
            var relativePosition = characterSkeletonAnimation.transform.InverseTransformPoint(worldPosition);

            // Scaling by the skeleton scale mirrors the point for a flipped skeleton: local (0.3,
            // 0.1) with ScaleX -1 becomes (-0.3, 0.1).
            relativePosition.x *= characterSkeletonAnimation.Skeleton.ScaleX;
            relativePosition.y *= characterSkeletonAnimation.Skeleton.ScaleY;

            characterHand.SetLocalPosition(relativePosition);
        }

    }
}
