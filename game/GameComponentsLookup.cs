/// <summary>
/// Assigns every component kind of the game's entity context a fixed integer slot, and records each
/// slot's name and System.Type in two arrays kept in the same order as the constants. The slot
/// number is the one key all three share: for a constant X, componentNames[X] is the string "X" and
/// componentTypes[X] is its type, so code holding one can reach the other two without searching.
/// The values run from 0 to 517 with no gaps or repeats, which lets TotalComponents size any
/// per-slot storage. Slots follow the full type names, namespace included, in case-insensitive
/// alphabetical order rather than the constant names.
/// </summary>
public static class GameComponentsLookup {

    /// <summary>
    /// Index 0 is a real slot holding RoomCounterComponents.CounterComponent, so a caller that uses
    /// 0 to mean "no component" would read it as Counter. These are const fields, so the C#
    /// compiler copies each value into every place that reads it. Renumbering a slot therefore
    /// leaves code already compiled against the old value pointing at the old number until that
    /// code is built again.
    /// </summary>
    public const int Counter = 0;
    /// <summary>
    /// Worked lookup: CounterReward is 1, componentNames[1] is "CounterReward" and
    /// componentTypes[1] is RoomCounterComponents.CounterRewardComponent. Most constant names are
    /// the type's short name with the namespace dropped and a trailing "Component" cut off.
    /// </summary>
    public const int CounterReward = 1;
    /// <summary>
    /// CounterRewardGiven follows CounterReward because their type names first differ at
    /// "CounterRewardC" against "CounterRewardG", and C sorts before G. Both stay separate slots,
    /// so an entity may carry either one without the other.
    /// </summary>
    public const int CounterRewardGiven = 2;
    public const int CounterTick = 3;
    /// <summary>
    /// CounterView closes the run of names that begin with "Counter" inside RoomCounterComponents.
    /// "CounterV" sorts after "CounterT", which places it after CounterTick.
    /// </summary>
    public const int CounterView = 4;
    /// <summary>
    /// Despite its Room prefix, this slot sits in the counter group and not among the Room slots
    /// from 369 onward. Its type is RoomCounterComponents.RoomCounterStartSpawningComponent, and
    /// the sort key is the whole name including the namespace. "RoomCounterComponents" comes before
    /// "RoomPrizeComponents", and both come before "Velravex", which is why slots 0 to 9 open the
    /// table.
    /// </summary>
    public const int RoomCounterStartSpawning = 5;
    /// <summary>
    /// ExtraPrizeAmount opens a block of four RoomPrizeComponents types, 6 to 9. Its constant
    /// starts with E yet takes a lower index than any Velravex slot, so an index cannot be guessed
    /// from the first letter of a constant name.
    /// </summary>
    public const int ExtraPrizeAmount = 6;
    public const int PrizeCollected = 7;
    public const int PrizeCreatorReady = 8;
    public const int PrizeCreatorView = 9;
    /// <summary>
    /// From here on, most types live under the Velravex namespace. Sub-namespaces such as
    /// AffectingOverTime, Features.Translation, ManualAttacking and SpecialMove only change the
    /// type's full name, not its index.
    /// </summary>
    public const int ActorEnteredRoom = 10;
    /// <summary>
    /// ActorEnteredRoom and ActorExitRoom are separate slots; "ActorEn" sorts before "ActorEx"
    /// because n comes before x.
    /// </summary>
    public const int ActorExitRoom = 11;
    /// <summary>
    /// Indices 19 to 23 share the Velravex.AffectingOverTime namespace. Each is a separate slot, so
    /// an entity can carry any combination of them at once.
    /// </summary>
    public const int ActorGotPerkOnThisLevel = 12;
    /// <summary>
    /// ActorOwnerId maps to the type Velravex.ActorOwnerId, which has no "Component" suffix, so its
    /// name and type name match. The same holds for ActorGotPerkOnThisLevel, AfterGameInvincible,
    /// CreateAreaOnlyOnActorHit, DashingActor, DazedHealSpeedup, DazedTimerStartFraction,
    /// EnemyLikesReward, HittingFilter, InteractableFilter, RoomEntranceStartAnimation and
    /// ShieldsForHealingMachine. Adding "Component" to the name does not give the type for these
    /// slots; componentTypes does.
    /// </summary>
    public const int ActorOwnerId = 13;
    public const int AdditionalAttacks = 14;
    /// <summary>
    /// AffectHitFromPosition (15) comes before AffectingArea (16) because, ignoring case, "affecth"
    /// sorts before "affecti".
    /// </summary>
    public const int AffectHitFromPosition = 15;
    public const int AffectingArea = 16;
    public const int AffectingEmptyTarget = 17;
    public const int AffectingLastTarget = 18;
    public const int AffectingOverTime = 19;
    public const int AffectingOverTimeElapsedTickDuration = 20;
    public const int AffectingOverTimeElapsedTotalDuration = 21;
    public const int AffectingOverTimeReady = 22;
    public const int AffectingOverTimeSingleTarget = 23;
    /// <summary>
    /// AffectRequest comes after the whole AffectingOverTime block, even though an uppercase R
    /// sorts before a lowercase i in ordinal comparison. The order here ignores case, so "affectr"
    /// follows "affecti". An ordinal sort would move this slot to 15 and shift every AffectingXxx
    /// slot up by one.
    /// </summary>
    public const int AffectRequest = 24;
    /// <summary>
    /// AfterGameInvincible follows AffectRequest because "aft" sorts after "aff". It is one of
    /// several invincibility-related slots spread across the table by name, such as DashInvincible
    /// at 152, InAirInvincible at 258 and TimedInvincible at 473.
    /// </summary>
    public const int AfterGameInvincible = 25;
    public const int AimingActorAimAllowed = 26;
    public const int AimingActorUpdateViewAllowed = 27;
    public const int AimingCurrentPosition = 28;
    public const int AimingLayerMask = 29;
    public const int AimingViewTarget = 30;
    /// <summary>
    /// AreaOfInterestActorsInside (31) comes before AreaOfInterest (32) because the sort compares
    /// AreaOfInterestActorsInsideComponent with AreaOfInterestComponent, and "A" of Actors sorts
    /// before "C" of Component. The trailing suffix decides the order, so a base name often comes
    /// after its longer variants.
    /// </summary>
    public const int AreaOfInterestActorsInside = 31;
    public const int AreaOfInterest = 32;
    public const int AreaOfInterestView = 33;
    public const int AttackAimPositionAngleOffset = 34;
    public const int AttackBodyView = 35;
    /// <summary>
    /// Attack is 36, not 34, because its type AttackComponent sorts after
    /// AttackAimPositionAngleOffsetComponent and AttackBodyViewComponent: "attackc" comes after
    /// "attacka" and "attackb". AttackDirectionAngleOffset (37) then precedes AttackDirection (38)
    /// for the same reason: "attackdirectiona" sorts before "attackdirectionc".
    /// </summary>
    public const int Attack = 36;
    public const int AttackDirectionAngleOffset = 37;
    public const int AttackDirection = 38;
    public const int AttackDropReady = 39;
    /// <summary>
    /// AttackIgnoreBuffs (40) comes before AttackingActor (41) because "attackig" sorts before
    /// "attackin".
    /// </summary>
    public const int AttackIgnoreBuffs = 40;
    /// <summary>
    /// AttackingActor opens a run of thirty-two slots, 41 to 72, all starting with "Attacking".
    /// Each is its own slot, so the attack-related data of one entity is spread over as many slots
    /// as it carries, not bundled in one.
    /// </summary>
    public const int AttackingActor = 41;
    public const int AttackingActorView = 42;
    public const int AttackingAdditionalAttack = 43;
    public const int AttackingAttackAnimationInfo = 44;
    public const int AttackingAttackLayer = 45;
    public const int AttackingAttackPerformed = 46;
    public const int AttackingAttackType = 47;
    public const int AttackingAttackViewPrefab = 48;
    public const int AttackingBounce = 49;
    public const int AttackingBounceOrigin = 50;
    public const int AttackingBuffFlag = 51;
    public const int AttackingBuffs = 52;
    public const int AttackingConeAngle = 53;
    public const int AttackingConstantRay = 54;
    public const int AttackingDamage = 55;
    public const int AttackingDelay = 56;
    public const int AttackingDelayElapsedTime = 57;
    public const int AttackingDrop = 58;
    public const int AttackingMeleeHitView = 59;
    public const int AttackingPerformAttack = 60;
    public const int AttackingPointerAllowed = 61;
    public const int AttackingPointerAllowedOnlyWhenAttacking = 62;
    public const int AttackingPointerConeViewPrefab = 63;
    public const int AttackingPointerViewPrefab = 64;
    public const int AttackingProjectilesPattern = 65;
    public const int AttackingRandomProjectilesPatterns = 66;
    public const int AttackingRange = 67;
    public const int AttackingRanged = 68;
    public const int AttackingSinglePoint = 69;
    public const int AttackingStrike = 70;
    public const int AttackingTargetingLayer = 71;
    public const int AttackingThrow = 72;
    /// <summary>
    /// AttackPatternValuesMultiplier, AttackPositionOffset and AttackTargetPosition follow the
    /// whole Attacking run because "attackp" and "attackt" sort after "attacki". They are not part
    /// of that run even though they share the "Attack" prefix.
    /// </summary>
    public const int AttackPatternValuesMultiplier = 73;
    public const int AttackPositionOffset = 74;
    public const int AttackTargetPosition = 75;
    /// <summary>
    /// AuraBuffFlag (76) comes before Aura (77) because "aurab" sorts before "aurac";
    /// AuraLeftDuration then follows at 78.
    /// </summary>
    public const int AuraBuffFlag = 76;
    public const int Aura = 77;
    public const int AuraLeftDuration = 78;
    /// <summary>
    /// AutoAttackAllowed (79) comes before AutoAttackingActor (80) because "autoattacka" sorts
    /// before "autoattacki". The three AutoAttackingOnlyWhen slots, 81 to 83, are separate flags an
    /// entity can hold in any mix.
    /// </summary>
    public const int AutoAttackAllowed = 79;
    public const int AutoAttackingActor = 80;
    public const int AutoAttackingOnlyWhenCooldownReady = 81;
    public const int AutoAttackingOnlyWhenHasTarget = 82;
    public const int AutoAttackingOnlyWhenNotMoving = 83;
    public const int BeingResurrected = 84;
    public const int BlessingMachine = 85;
    public const int BlessingMachineView = 86;
    public const int Boomerang = 87;
    public const int BoostEffect = 88;
    public const int BoostEffectView = 89;
    public const int BoostFameMultiplier = 90;
    public const int BoostLikeMultiplier = 91;
    public const int BoostType = 92;
    public const int BossAngry = 93;
    public const int BossAssView = 94;
    public const int BossDeathSequenceBehaviour = 95;
    public const int BossPresentationFinished = 96;
    public const int BossRoomSpecialMusic = 97;
    /// <summary>
    /// Bounce (98) is separate from AttackingBounce (49) and AttackingBounceOrigin (50); the shared
    /// word does not group them. BounceComponent sorts before BounceLeftBouncesComponent because c
    /// comes before l.
    /// </summary>
    public const int Bounce = 98;
    public const int BounceLeftBounces = 99;
    public const int BreakableElement = 100;
    /// <summary>
    /// Buff (101) comes before BuffFactory (102) because "buffc" sorts before "bufff". Other slots
    /// with "Buff" in the name, such as AttackingBuffs, AuraBuffFlag and PerkBuffFlag, sit
    /// elsewhere under their own first word.
    /// </summary>
    public const int Buff = 101;
    public const int BuffFactory = 102;
    public const int BulletMultiply = 103;
    public const int BulletSpeedMultiplier = 104;
    /// <summary>
    /// CameraBounds opens a block of seven camera slots, 105 to 111. CameraViewBounds at 111 is a
    /// different slot from this one, so the two can carry different values on the same entity.
    /// </summary>
    public const int CameraBounds = 105;
    public const int CameraFollowHighPriorityTarget = 106;
    public const int CameraFollowLowPriorityTarget = 107;
    public const int CameraMainCamera = 108;
    public const int CameraStopFollowing = 109;
    public const int CameraUi = 110;
    public const int CameraViewBounds = 111;
    public const int Chain = 112;
    public const int CharacterClassFactory = 113;
    public const int CircleView = 114;
    public const int ClassSelector = 115;
    public const int ClassSelectorInputConfirm = 116;
    public const int ClassSelectorView = 117;
    public const int ColliderToIgnore = 118;
    /// <summary>
    /// CollisionChecker (119) precedes CollisionCheckLastHit (120): after the shared
    /// "collisioncheck", the e of "Checker" sorts before the l of "LastHit". The enter, exit and
    /// stay slots that follow are distinct from TriggerEnter, TriggerExit and TriggerStay at 484 to
    /// 486.
    /// </summary>
    public const int CollisionChecker = 119;
    public const int CollisionCheckLastHit = 120;
    public const int CollisionEnter = 121;
    public const int CollisionExit = 122;
    public const int CollisionRoot = 123;
    public const int CollisionStay = 124;
    public const int ConstantRayActor = 125;
    public const int ConstantRayActorShowRays = 126;
    public const int ConstantRayActorView = 127;
    /// <summary>
    /// ConstantRay (128) comes after ConstantRayActor, ConstantRayActorShowRays and
    /// ConstantRayActorView because "constantraya" sorts before "constantrayc".
    /// AttackingConstantRay at 54 and PointerForRay at 345 are separate slots.
    /// </summary>
    public const int ConstantRay = 128;
    public const int Controllable = 129;
    public const int ControllableLocks = 130;
    public const int ControllingDashLock = 131;
    /// <summary>
    /// CooldownDone opens nine cooldown slots, 132 to 140. CooldownTime is last because "cooldownt"
    /// sorts after the other suffixes. SpecialsCooldownMultiplier at 433 lies outside this block.
    /// </summary>
    public const int CooldownDone = 132;
    public const int CooldownElapsedTime = 133;
    public const int CooldownReadyEffect = 134;
    public const int CooldownReset = 135;
    public const int CooldownRoomReset = 136;
    public const int CooldownRoomsProgress = 137;
    public const int CooldownRoomsReady = 138;
    public const int CooldownStartingAsDone = 139;
    public const int CooldownTime = 140;
    /// <summary>
    /// CreatableView (141) precedes CreateAreaOnlyOnActorHit (142) because "creata" sorts before
    /// "createa": a comes before e.
    /// </summary>
    public const int CreatableView = 141;
    public const int CreateAreaOnlyOnActorHit = 142;
    /// <summary>
    /// DamageArea (143) precedes Damage (144) because DamageAreaComponent and DamageComponent first
    /// differ at a against c. FireDamage and PoisonDamage are separate slots at 216 and 347.
    /// </summary>
    public const int DamageArea = 143;
    public const int Damage = 144;
    public const int DamageView = 145;
    public const int DashCheckLayer = 146;
    /// <summary>
    /// Dash (147) follows DashCheckLayer (146) because "dashch" sorts before "dashco". DoubleDash
    /// at 181 and ControllingDashLock at 131 sit apart under their own first words.
    /// </summary>
    public const int Dash = 147;
    public const int DashErrorAdded = 148;
    /// <summary>
    /// DashingActor's type has no suffix, so its full name "Velravex.DashingActor" is a prefix of
    /// the next two type names. A shorter string that is a prefix of a longer one sorts first,
    /// which is why it precedes DashingActorActivateDash.
    /// </summary>
    public const int DashingActor = 149;
    public const int DashingActorActivateDash = 150;
    public const int DashingActorDashing = 151;
    public const int DashInvincible = 152;
    public const int DashLeftTicks = 153;
    public const int DashView = 154;
    /// <summary>
    /// DazeAreaPrefab (155) precedes every Dazed slot because "dazea" sorts before "dazed". The
    /// Dazed block then runs from 156 to 169.
    /// </summary>
    public const int DazeAreaPrefab = 155;
    public const int DazedAreaId = 156;
    public const int DazedAutoReviveProtection = 157;
    /// <summary>
    /// Dazed is 158, not 156, because DazedComponent sorts after DazedAreaIdComponent and
    /// DazedAutoReviveProtectionComponent: "dazedc" follows "dazeda".
    /// </summary>
    public const int Dazed = 158;
    /// <summary>
    /// DazedHealSpeedup (159) precedes DazedHpFractionAfterWakeUp (160) because "dazedhe" sorts
    /// before "dazedhp". Its type is the bare Velravex.DazedHealSpeedup.
    /// </summary>
    public const int DazedHealSpeedup = 159;
    public const int DazedHpFractionAfterWakeUp = 160;
    public const int DazedIsWakingUp = 161;
    public const int DazedLastControllerId = 162;
    public const int DazedMaxTimer = 163;
    public const int DazedPlayerId = 164;
    public const int DazedStartTimer = 165;
    public const int DazedStartTimerOffset = 166;
    /// <summary>
    /// DazedTimer (167) precedes DazedTimerStartFraction (168) because "dazedtimerc" sorts before
    /// "dazedtimers". The second type has no suffix, yet it still sorts after the first.
    /// </summary>
    public const int DazedTimer = 167;
    public const int DazedTimerStartFraction = 168;
    public const int DazedView = 169;
    /// <summary>
    /// DelayAction (170) comes first in its group because "delayactionc" sorts before
    /// "delayactiond". DelayActionDestroyOnDone (171) then precedes DelayActionDone (172), because
    /// "delayactiondes" sorts before "delayactiondon".
    /// </summary>
    public const int DelayAction = 170;
    public const int DelayActionDestroyOnDone = 171;
    public const int DelayActionDone = 172;
    public const int DelayActionElapsedTime = 173;
    public const int DestroyableView = 174;
    public const int DestroyDelay = 175;
    /// <summary>
    /// Destroyed (176) sits between DestroyDelay (175) and DestroyEffectPrefab (177). Worked
    /// comparison: "destroyd" of Delay sorts before "destroye" of Destroyed, and "destroyedc" sorts
    /// before "destroyeff" because d comes before f.
    /// </summary>
    public const int Destroyed = 176;
    public const int DestroyEffectPrefab = 177;
    public const int DestroyOnOwnerDestroyed = 178;
    public const int DestroyOnOwnerKilled = 179;
    public const int DestroyOnRoomCompleted = 180;
    public const int DoubleDash = 181;
    public const int DroppedElementId = 182;
    public const int EmptyHitObject = 183;
    public const int EnemiesSpawningCurrentWaveIndex = 184;
    public const int EnemiesSpawningData = 185;
    public const int EnemiesSpawningSpawnNextWave = 186;
    /// <summary>
    /// Enemy (187) follows the three EnemiesSpawning slots because "enemi" sorts before "enemy". It
    /// also precedes EnemyDropProbability because "enemyc" sorts before "enemyd".
    /// </summary>
    public const int Enemy = 187;
    public const int EnemyDropProbability = 188;
    public const int EnemyFactory = 189;
    public const int EnemyFameMultiplier = 190;
    public const int EnemyLikeBox = 191;
    public const int EnemyLikeMultiplier = 192;
    /// <summary>
    /// EnemyLikesReward (193) follows EnemyLikeMultiplier (192) because "enemylikem" sorts before
    /// "enemylikes". EnemyLikeBox at 191 comes first of the three.
    /// </summary>
    public const int EnemyLikesReward = 193;
    public const int EnemyPhaseView = 194;
    /// <summary>
    /// Exploding (195) precedes ExplodingData (196) because "explodingc" sorts before "explodingd".
    /// ExplodingModifier follows at 197.
    /// </summary>
    public const int Exploding = 195;
    public const int ExplodingData = 196;
    public const int ExplodingModifier = 197;
    public const int ExtraBoostLast = 198;
    public const int FallingAffectOnCompleted = 199;
    public const int FallingCompleted = 200;
    /// <summary>
    /// Falling (201) sits after FallingCompleted (200). FallingCompletedComponent and
    /// FallingComponent share "fallingcomp", and then the l of "Completed" sorts before the o of
    /// "Component".
    /// </summary>
    public const int Falling = 201;
    public const int FallingDestroyOnCompleted = 202;
    public const int FameReward = 203;
    /// <summary>
    /// The Translation run (204 to 214) breaks the alphabetical F group between FameReward at 203
    /// and FireArea at 215. Its types are in Velravex.Features.Translation, unlike TranslationOffset
    /// and TranslationSine at 478 to 482, which are in Velravex directly.
    /// </summary>
    public const int Translation = 204;
    /// <summary>
    /// TranslationDone (205) follows Translation (204) because "translationc" sorts before
    /// "translationd".
    /// </summary>
    public const int TranslationDone = 205;
    public const int TranslationFreeze = 206;
    public const int TranslationHoming = 207;
    public const int TranslationPhysicsTemporaryDisabled = 208;
    /// <summary>
    /// TranslationToPointAffectOnEnd (209) precedes TranslationToPoint (210) because
    /// "translationtopointa" sorts before "translationtopointc". The other TranslationToPoint slots
    /// then follow in suffix order up to 214.
    /// </summary>
    public const int TranslationToPointAffectOnEnd = 209;
    public const int TranslationToPoint = 210;
    public const int TranslationToPointDestroyOnEnd = 211;
    public const int TranslationToPointNormalizedElapsedDistance = 212;
    public const int TranslationToPointStartingDistance = 213;
    public const int TranslationToPointStartPosition = 214;
    /// <summary>
    /// FireArea resumes the F names after the Features.Translation run because "fi" sorts after
    /// "fe". FireArea, FireDamage and FireSpreading match the PoisonArea, PoisonDamage and
    /// PoisonSpreading trio at 346 to 348, but they are different slots.
    /// </summary>
    public const int FireArea = 215;
    public const int FireDamage = 216;
    public const int FireSpreading = 217;
    public const int FollowingDestroyFollowedOnOwnerDestroyed = 218;
    public const int FollowingDestroyOnFollowedDestroy = 219;
    public const int FollowingPositionOffset = 220;
    public const int FollowingPositionOffsetMultiplierChange = 221;
    public const int FollowingPositionOffsetMultiplierChangeElapsedTime = 222;
    /// <summary>
    /// FollowingPositionOffsetMultiplier (223) sits after
    /// FollowingPositionOffsetMultiplierChangeElapsedTime (222). After the shared "multiplierc",
    /// the h of "Change" sorts before the o of "Component", so both Change slots come first.
    /// </summary>
    public const int FollowingPositionOffsetMultiplier = 223;
    public const int FollowingRoot = 224;
    public const int ForceFieldView = 225;
    public const int GrowingBullet = 226;
    public const int HasNoTargetables = 227;
    public const int HealingBonusAmount = 228;
    /// <summary>
    /// Healing (229) follows HealingBonusAmount (228) because "healingb" sorts before "healingc".
    /// HealingHeart and HealingMachine follow, and "healingh" sorts before "healingm".
    /// </summary>
    public const int Healing = 229;
    public const int HealingHeart = 230;
    public const int HealingMachine = 231;
    public const int HealingMachineView = 232;
    /// <summary>
    /// HealthChangeRequest opens ten Health slots, 233 to 242. HealthCurrent and HealthMax are
    /// separate slots, so reading current and maximum health takes two lookups.
    /// </summary>
    public const int HealthChangeRequest = 233;
    public const int HealthCurrent = 234;
    public const int HealthDamaged = 235;
    public const int HealthDead = 236;
    public const int HealthHealingEffect = 237;
    public const int HealthLastCause = 238;
    public const int HealthMax = 239;
    public const int HealthStationConsts = 240;
    public const int HealthStationUsesLeft = 241;
    public const int HealthView = 242;
    public const int HeartDropExtraProbability = 243;
    /// <summary>
    /// Height (244) precedes HeightInAir (245) because "heightc" sorts before "heighti".
    /// HeightNotColliding is last at 246.
    /// </summary>
    public const int Height = 244;
    public const int HeightInAir = 245;
    public const int HeightNotColliding = 246;
    public const int HitCollisionInfo = 247;
    public const int HitEntity = 248;
    public const int HitMirrorData = 249;
    /// <summary>
    /// HitObject (250) is separate from EmptyHitObject (183), which is filed under E by its first
    /// word, and from HitEntity at 248.
    /// </summary>
    public const int HitObject = 250;
    public const int HitOnCollisionEffect = 251;
    public const int HittingActor = 252;
    public const int HittingAffect = 253;
    public const int HittingDestroyOnHit = 254;
    public const int HittingDieOnHit = 255;
    public const int HittingFilter = 256;
    public const int Id = 257;
    public const int InAirInvincible = 258;
    public const int IncreasingDamage = 259;
    public const int IncreasingDamageCurrentStrike = 260;
    public const int IncreasingDamageStartingDamage = 261;
    public const int Indicator = 262;
    public const int InputControllerId = 263;
    public const int InteractableAutoInteract = 264;
    /// <summary>
    /// Interactable (265) follows InteractableAutoInteract (264) because "interactablea" sorts
    /// before "interactablec". InteractableFilter (266) follows because "c" sorts before "f", even
    /// though its type has no suffix.
    /// </summary>
    public const int Interactable = 265;
    public const int InteractableFilter = 266;
    public const int InteractableHandler = 267;
    public const int InteractableSomeoneInRange = 268;
    public const int InteractableView = 269;
    public const int InteractionTarget = 270;
    public const int InventoryCreatedItem = 271;
    /// <summary>
    /// InventoryCurrent is one of ten Inventory slots, 271 to 280. InventoryCreatedItem comes first
    /// because "inventorycr" sorts before "inventorycu". WeaponsInventory and SpecialsInventory sit
    /// elsewhere at 512 and 435.
    /// </summary>
    public const int InventoryCurrent = 272;
    public const int InventoryDropAtIndex = 273;
    public const int InventoryDropCurrent = 274;
    public const int InventoryElements = 275;
    public const int InventoryEquipNext = 276;
    public const int InventoryHandler = 277;
    public const int InventoryMaxElementsCount = 278;
    public const int InventoryPrevious = 279;
    public const int InventoryUseCurrent = 280;
    /// <summary>
    /// Four Invincibility slots, 281 to 284, run together here. DashInvincible, InAirInvincible,
    /// TimedInvincible and AfterGameInvincible are each filed elsewhere under their own first word.
    /// </summary>
    public const int InvincibilityActiveTime = 281;
    public const int InvincibilityCustomEffect = 282;
    public const int InvincibilityElapsedTime = 283;
    public const int InvincibilitySettings = 284;
    public const int ItemCollectionStandView = 285;
    public const int JumpingView = 286;
    public const int LastOwner = 287;
    public const int LikeCollectView = 288;
    public const int LikesFameGain = 289;
    /// <summary>
    /// The four LimitedLifetime slots, 290 to 293, sort by suffix: ActionDone, HitPenalty, Timer,
    /// View.
    /// </summary>
    public const int LimitedLifetimeActionDone = 290;
    public const int LimitedLifetimeHitPenalty = 291;
    public const int LimitedLifetimeTimer = 292;
    public const int LimitedLifetimeView = 293;
    /// <summary>
    /// Line (294) precedes LineView (295) because "linec" sorts before "linev".
    /// </summary>
    public const int Line = 294;
    public const int LineView = 295;
    public const int LootView = 296;
    public const int LowHpBonusView = 297;
    public const int LowHpDamageBonus = 298;
    public const int LowHpFreqBonus = 299;
    public const int ManagementChangeRoomRequest = 300;
    public const int ManagementReturnToLobbyRequest = 301;
    /// <summary>
    /// ManualAttackingActor opens four slots whose types are in Velravex.ManualAttacking. The sort
    /// runs on the full name, so this group follows ManagementReturnToLobbyRequest ("manu" after
    /// "mana"). Inside it, ManualAttackInput (305) is last because "manualattackin" then g sorts
    /// before p.
    /// </summary>
    public const int ManualAttackingActor = 302;
    public const int ManualAttackingAllowed = 303;
    public const int ManualAttackingOnlyWhenCooldownReady = 304;
    public const int ManualAttackInput = 305;
    public const int Merchant = 306;
    public const int MerchantView = 307;
    public const int Mine = 308;
    public const int MineSource = 309;
    /// <summary>
    /// Movable (310) precedes the Movement slots because "movab" sorts before "movem".
    /// MovementForce and MovementForceMultiplier are separate slots.
    /// </summary>
    public const int Movable = 310;
    public const int MovementChangeDirectionOnHit = 311;
    public const int MovementDefaultForce = 312;
    public const int MovementDestination = 313;
    public const int MovementDirection = 314;
    public const int MovementForce = 315;
    public const int MovementForceMultiplier = 316;
    public const int MovementView = 317;
    /// <summary>
    /// Moving (318) follows every Movement slot because "movem" sorts before "movin".
    /// </summary>
    public const int Moving = 318;
    public const int MultipliersAttackSpeed = 319;
    public const int NoTargetablesUpdateTimer = 320;
    public const int OneTimeActivationPerks = 321;
    /// <summary>
    /// Owner (322) is separate from LastOwner (287), ActorOwnerId (13) and VulnerableOwner (508).
    /// It follows OneTimeActivationPerks because "on" sorts before "ow".
    /// </summary>
    public const int Owner = 322;
    public const int ParticleSizeSetterView = 323;
    public const int PendingAction = 324;
    /// <summary>
    /// PerkAwarder opens six PerkAwarder slots, 325 to 330. Its base type sorts first because
    /// "perkawarderc" comes before "perkawarderco" with n, then the remaining suffixes follow.
    /// </summary>
    public const int PerkAwarder = 325;
    public const int PerkAwarderContainer = 326;
    public const int PerkAwarderInterestedActors = 327;
    public const int PerkAwarderLockOnActor = 328;
    public const int PerkAwarderResolve = 329;
    public const int PerkAwarderView = 330;
    public const int PerkBuffFlag = 331;
    /// <summary>
    /// Perk (332) sits after PerkBuffFlag (331) because "perkb" sorts before "perkc". The
    /// PerksStand slots follow because "perks" sorts after "perkc".
    /// </summary>
    public const int Perk = 332;
    public const int PerksStand = 333;
    public const int PerksStandView = 334;
    /// <summary>
    /// Piercing maps to Velravex.PiercingComponents.PiercingComponent. The constant name drops the
    /// namespace, so a type cannot be found from its constant name alone; use componentTypes.
    /// </summary>
    public const int Piercing = 335;
    public const int PlayerCharacterClass = 336;
    public const int PlayerColor = 337;
    /// <summary>
    /// Player (338) comes after PlayerCharacterClass and PlayerColor. PlayerColorComponent and
    /// PlayerComponent share "playerco", and then l sorts before m.
    /// </summary>
    public const int Player = 338;
    public const int PlayerFactory = 339;
    public const int PlayerFight = 340;
    public const int PlayerMobFactory = 341;
    public const int PointerAimAngleOffset = 342;
    public const int PointerChain = 343;
    /// <summary>
    /// Pointer (344) follows PointerChain (343) because "pointerch" sorts before "pointerco".
    /// PointerForRay follows at 345.
    /// </summary>
    public const int Pointer = 344;
    public const int PointerForRay = 345;
    /// <summary>
    /// PoisonArea opens three poison slots, 346 to 348. They share no index with the fire slots at
    /// 215 to 217.
    /// </summary>
    public const int PoisonArea = 346;
    public const int PoisonDamage = 347;
    public const int PoisonSpreading = 348;
    public const int Position = 349;
    public const int ProjectileSize = 350;
    public const int ProtectionAmount = 351;
    public const int PullingForce = 352;
    public const int PushingForce = 353;
    /// <summary>
    /// PullingForce at 352 precedes the three Pushing slots because "pul" sorts before "pus".
    /// PushingRequest (354) precedes PushingResistant (355) because "pushingreq" sorts before
    /// "pushingres".
    /// </summary>
    public const int PushingRequest = 354;
    public const int PushingResistant = 355;
    public const int RangeMultiplier = 356;
    public const int RayChainOrigin = 357;
    /// <summary>
    /// ReadyAreaAllActorsReady (358) precedes ReadyArea (359) because "readyareaa" sorts before
    /// "readyareac".
    /// </summary>
    public const int ReadyAreaAllActorsReady = 358;
    public const int ReadyArea = 359;
    public const int ReadyAreaElapsedTime = 360;
    public const int ReadyAreaFullyReady = 361;
    public const int ReadyAreaView = 362;
    public const int ResistanceProbability = 363;
    public const int ResistanceView = 364;
    public const int ResolvePlayerFight = 365;
    public const int ResurrectingPlayerId = 366;
    public const int ReviveView = 367;
    public const int Rigidbody2d = 368;
    public const int RoomActivated = 369;
    public const int RoomActivationRange = 370;
    public const int RoomCompleted = 371;
    /// <summary>
    /// Room (372) follows RoomCompleted (371). RoomCompletedComponent and RoomComponent share
    /// "roomcomp", and then l sorts before o. The Room slots run from 369 to 390, apart from
    /// RoomCounterStartSpawning at 5.
    /// </summary>
    public const int Room = 372;
    public const int RoomCurrentLayout = 373;
    public const int RoomDimensions = 374;
    public const int RoomEnemiesSpawningPoints = 375;
    public const int RoomEntranceActivate = 376;
    /// <summary>
    /// RoomEntrance (377) follows RoomEntranceActivate (376) because "roomentrancea" sorts before
    /// "roomentrancec". RoomEntranceStartAnimation at 378 has a type with no suffix.
    /// </summary>
    public const int RoomEntrance = 377;
    public const int RoomEntranceStartAnimation = 378;
    public const int RoomEntranceView = 379;
    public const int RoomExit = 380;
    public const int RoomExitOpen = 381;
    public const int RoomExitView = 382;
    public const int RoomFailed = 383;
    /// <summary>
    /// RoomLayout maps to Velravex.RoomLayoutComponents.RoomLayoutComponent. It sits between
    /// RoomFailed and RoomLeaving because "roomla" sorts between "roomf" and "roomle".
    /// RoomCurrentLayout at 373 is a separate slot.
    /// </summary>
    public const int RoomLayout = 384;
    public const int RoomLeaving = 385;
    public const int RoomReward = 386;
    public const int RoomRewardSpawningPoints = 387;
    /// <summary>
    /// RoomShopStands (388) is a separate slot from ShopStand (399) and ShopStandView (400).
    /// </summary>
    public const int RoomShopStands = 388;
    public const int RoomSpawnCompleted = 389;
    public const int RoomSpawningStrategy = 390;
    public const int RushingView = 391;
    public const int SawView = 392;
    public const int SellWeaponRequest = 393;
    public const int ShapePath = 394;
    public const int ShapePathMovingObject = 395;
    public const int ShapePathSettings = 396;
    public const int ShieldsForHealingMachine = 397;
    /// <summary>
    /// LikeCost sits between ShieldsForHealingMachine and ShopStand, away from the other L names,
    /// because its type is in Velravex.ShopComponents with ShopStand and ShopStandView.
    /// </summary>
    public const int LikeCost = 398;
    /// <summary>
    /// ShopStand and ShopStandView, at 399 and 400, are the last two of the three
    /// Velravex.ShopComponents slots. ShotByEnemy follows because "shot" sorts after "shop".
    /// </summary>
    public const int ShopStand = 399;
    public const int ShopStandView = 400;
    public const int ShotByEnemy = 401;
    public const int ShowSponsorsManagementRequest = 402;
    public const int SkinCurrent = 403;
    public const int SkinSwitchDirection = 404;
    public const int SkinSwitcherConfirm = 405;
    public const int SkinSwitcherConfirmDone = 406;
    public const int SkinSwitcherCurrentPlayer = 407;
    public const int SkinSwitcherView = 408;
    public const int SkinView = 409;
    public const int SlowAffect = 410;
    /// <summary>
    /// Slowed (411) follows SlowAffect (410) because "slowa" sorts before "slowe". SlowResistant is
    /// last because "slowr" sorts after "slowe".
    /// </summary>
    public const int Slowed = 411;
    public const int SlowResistant = 412;
    public const int SpawnBulletRequest = 413;
    public const int SpawningPointData = 414;
    public const int SpawningPointReady = 415;
    public const int SpawnOnDead = 416;
    public const int SpawnOnDeadParentInfo = 417;
    public const int SpecialAutoUseOnDeath = 418;
    public const int SpecialAutoUseOnRoomEnter = 419;
    /// <summary>
    /// Special (420) follows SpecialAutoUseOnDeath and SpecialAutoUseOnRoomEnter because "speciala"
    /// sorts before "specialc". SpecialDamageBoostAuraFlag and SpecialHandler follow with d and h.
    /// </summary>
    public const int Special = 420;
    public const int SpecialDamageBoostAuraFlag = 421;
    public const int SpecialHandler = 422;
    public const int SpecialMoveActor = 423;
    public const int SpecialMove = 424;
    public const int SpecialMoveDestinationPosition = 425;
    public const int SpecialMoveFinalPosition = 426;
    public const int SpecialMovePerform = 427;
    public const int SpecialMovePerforming = 428;
    /// <summary>
    /// SpecialMoveJumping, SpecialMoveJumpingLandingMarker and SpecialMoveRushing are directly in
    /// Velravex, while the six SpecialMove entries before them are in Velravex.SpecialMove. Their
    /// indices still follow on without a gap.
    /// </summary>
    public const int SpecialMoveJumping = 429;
    public const int SpecialMoveJumpingLandingMarker = 430;
    public const int SpecialMoveRushing = 431;
    /// <summary>
    /// SpecialPendingElement (432) follows SpecialMoveRushing (431) because "specialp" sorts after
    /// "specialm".
    /// </summary>
    public const int SpecialPendingElement = 432;
    /// <summary>
    /// SpecialsCooldownMultiplier and the other Specials slots, 433 to 436, sit before
    /// SpecialUsageCount (437) because "specials" sorts before "specialu".
    /// </summary>
    public const int SpecialsCooldownMultiplier = 433;
    public const int SpecialsFactory = 434;
    public const int SpecialsInventory = 435;
    public const int SpecialsSettings = 436;
    public const int SpecialUsageCount = 437;
    public const int SpecialUsagesInRoom = 438;
    public const int SpecialUse = 439;
    public const int SpikeView = 440;
    public const int SponsorsStand = 441;
    public const int SponsorsStandView = 442;
    /// <summary>
    /// SteelShoes and SteelShoesView, 443 and 444, map to types in Velravex.SteelShoesComponents.
    /// Their constants drop that namespace.
    /// </summary>
    public const int SteelShoes = 443;
    public const int SteelShoesView = 444;
    public const int StunAffect = 445;
    /// <summary>
    /// Stun (446) sits after StunAffect (445) because "stuna" sorts before "stunc". Stunned,
    /// StunResistant and StunView follow in the order c, n, r, v.
    /// </summary>
    public const int Stun = 446;
    public const int Stunned = 447;
    public const int StunResistant = 448;
    public const int StunView = 449;
    public const int SurfaceCheckingActor = 450;
    public const int SurfaceModification = 451;
    public const int SurfaceRigidbodyValueBeforeModification = 452;
    /// <summary>
    /// TargetableActor (453) precedes every Targeting slot because "targeta" sorts before
    /// "targeti". The Targeting block then runs for seventeen slots, 454 to 470.
    /// </summary>
    public const int TargetableActor = 453;
    public const int TargetingActor = 454;
    public const int TargetingAllowed = 455;
    public const int TargetingCurrentDirection = 456;
    public const int TargetingCurrentTarget = 457;
    public const int TargetingCurrentTargetInRange = 458;
    public const int TargetingForceChange = 459;
    public const int TargetingHighPriorityActiveDuration = 460;
    /// <summary>
    /// TargetingHighPriority (461) follows TargetingHighPriorityActiveDuration (460) because
    /// "targetinghighprioritya" sorts before "targetinghighpriorityc".
    /// TargetingHighPriorityElapsedTime is next at 462.
    /// </summary>
    public const int TargetingHighPriority = 461;
    public const int TargetingHighPriorityElapsedTime = 462;
    public const int TargetingInvisibleTimer = 463;
    public const int TargetingInvisibleView = 464;
    public const int TargetingManualMode = 465;
    public const int TargetingMarker = 466;
    public const int TargetingMarkerViewPrefab = 467;
    public const int TargetingOnlyWhenMoving = 468;
    public const int TargetingTargetsTeam = 469;
    public const int TargetingView = 470;
    public const int Team = 471;
    /// <summary>
    /// TeleportCharacterTintView maps to a type in Velravex.TeleportComponents. It follows Team
    /// because "tel" sorts after "tea".
    /// </summary>
    public const int TeleportCharacterTintView = 472;
    public const int TimedInvincible = 473;
    public const int TornadoActor = 474;
    public const int TornadoView = 475;
    public const int Trajectory = 476;
    public const int Transform = 477;
    public const int TranslationOffset = 478;
    public const int TranslationOffsetProgress = 479;
    public const int TranslationSineChange = 480;
    /// <summary>
    /// TranslationSine (481) follows TranslationSineChange (480) because "translationsinech" sorts
    /// before "translationsineco". The five slots from 478 to 482 are not related by index to the
    /// Features.Translation run at 204 to 214.
    /// </summary>
    public const int TranslationSine = 481;
    public const int TranslationSineProgress = 482;
    public const int Trap = 483;
    public const int TriggerEnter = 484;
    public const int TriggerExit = 485;
    public const int TriggerStay = 486;
    /// <summary>
    /// UiLevelsSelectionConfirm maps to Velravex.Ui.UiLevelsSelectionConfirmComponent. It follows
    /// TriggerStay and precedes the View slots because "ui." sorts between "tr" and "vi".
    /// </summary>
    public const int UiLevelsSelectionConfirm = 487;
    public const int ViewBehaviorTree = 488;
    /// <summary>
    /// View (489) follows ViewBehaviorTree (488) because "viewb" sorts before "viewc". The View
    /// block runs for fourteen slots, 488 to 501.
    /// </summary>
    public const int View = 489;
    public const int ViewCreatedCallback = 490;
    public const int ViewCreateParent = 491;
    public const int ViewCreateRotation = 492;
    public const int ViewDestroyAfterCreated = 493;
    public const int ViewExternalBehaviour = 494;
    public const int ViewIgnoreForPool = 495;
    public const int ViewInstance = 496;
    public const int ViewPools = 497;
    public const int ViewPrefab = 498;
    public const int ViewRoot = 499;
    /// <summary>
    /// ViewsRoot (500) sits between ViewRoot (499) and ViewSyncPosition (501). "viewr" sorts before
    /// "views", and "viewsroot" sorts before "viewsync" because r comes before y.
    /// </summary>
    public const int ViewsRoot = 500;
    public const int ViewSyncPosition = 501;
    public const int VisibilityPerformHide = 502;
    public const int VisibilityPerformingChange = 503;
    /// <summary>
    /// VisibilityPerformShow (504) comes after VisibilityPerformingChange (503) because
    /// "visibilityperformi" sorts before "visibilityperforms". VisibilityPerformHide is first at
    /// 502 because h sorts before i.
    /// </summary>
    public const int VisibilityPerformShow = 504;
    public const int VisibilityView = 505;
    public const int VulnerableAffect = 506;
    /// <summary>
    /// Vulnerable (507) follows VulnerableAffect (506) because "vulnerablea" sorts before
    /// "vulnerablec". VulnerableOwner follows at 508.
    /// </summary>
    public const int Vulnerable = 507;
    public const int VulnerableOwner = 508;
    public const int WeaponBought = 509;
    public const int WeaponFactory = 510;
    public const int WeaponSettings = 511;
    public const int WeaponsInventory = 512;
    /// <summary>
    /// The weapon view entries (513 to 517) come after WeaponsInventory, not among the B, D and N
    /// names. Their types share the Velravex.WeaponViewComponents namespace.
    /// </summary>
    public const int BarrelPositionView = 513;
    public const int DroppedItemView = 514;
    public const int NoWeaponView = 515;
    public const int WeaponSlotView = 516;
    /// <summary>
    /// WeaponViewPrefab holds the highest index, 517, which is TotalComponents minus one. Any new
    /// slot whose type sorts after "Velravex.WeaponViewComponents.WeaponViewPrefabComponent" would
    /// take 518 and move TotalComponents to 519.
    /// </summary>
    public const int WeaponViewPrefab = 517;

    /// <summary>
    /// TotalComponents equals the highest index plus one, and both arrays must have this length so
    /// that every constant is a valid index into each. Adding a component in the middle shifts
    /// every later constant up by one. That means updating this value, both arrays at the same
    /// position, and rebuilding anything that read the old constants, since const values are copied
    /// into the reading code.
    /// </summary>
    public const int TotalComponents = 518;

    /// <summary>
    /// Each entry is the matching constant's identifier as a string, in index order, so
    /// componentNames[Player] gives "Player". The readonly field cannot be reassigned, but its
    /// elements can still be overwritten, and any such write is seen by every reader. No reverse
    /// map is kept here, so getting an index from a name means searching this array.
    /// </summary>
    public static readonly string[] componentNames = {
        "Counter",
        "CounterReward",
        "CounterRewardGiven",
        "CounterTick",
        "CounterView",
        "RoomCounterStartSpawning",
        "ExtraPrizeAmount",
        "PrizeCollected",
        "PrizeCreatorReady",
        "PrizeCreatorView",
        "ActorEnteredRoom",
        "ActorExitRoom",
        "ActorGotPerkOnThisLevel",
        "ActorOwnerId",
        "AdditionalAttacks",
        "AffectHitFromPosition",
        "AffectingArea",
        "AffectingEmptyTarget",
        "AffectingLastTarget",
        "AffectingOverTime",
        "AffectingOverTimeElapsedTickDuration",
        "AffectingOverTimeElapsedTotalDuration",
        "AffectingOverTimeReady",
        "AffectingOverTimeSingleTarget",
        "AffectRequest",
        "AfterGameInvincible",
        "AimingActorAimAllowed",
        "AimingActorUpdateViewAllowed",
        "AimingCurrentPosition",
        "AimingLayerMask",
        "AimingViewTarget",
        "AreaOfInterestActorsInside",
        "AreaOfInterest",
        "AreaOfInterestView",
        "AttackAimPositionAngleOffset",
        "AttackBodyView",
        "Attack",
        "AttackDirectionAngleOffset",
        "AttackDirection",
        "AttackDropReady",
        "AttackIgnoreBuffs",
        "AttackingActor",
        "AttackingActorView",
        "AttackingAdditionalAttack",
        "AttackingAttackAnimationInfo",
        "AttackingAttackLayer",
        "AttackingAttackPerformed",
        "AttackingAttackType",
        "AttackingAttackViewPrefab",
        "AttackingBounce",
        "AttackingBounceOrigin",
        "AttackingBuffFlag",
        "AttackingBuffs",
        "AttackingConeAngle",
        "AttackingConstantRay",
        "AttackingDamage",
        "AttackingDelay",
        "AttackingDelayElapsedTime",
        "AttackingDrop",
        "AttackingMeleeHitView",
        "AttackingPerformAttack",
        "AttackingPointerAllowed",
        "AttackingPointerAllowedOnlyWhenAttacking",
        "AttackingPointerConeViewPrefab",
        "AttackingPointerViewPrefab",
        "AttackingProjectilesPattern",
        "AttackingRandomProjectilesPatterns",
        "AttackingRange",
        "AttackingRanged",
        "AttackingSinglePoint",
        "AttackingStrike",
        "AttackingTargetingLayer",
        "AttackingThrow",
        "AttackPatternValuesMultiplier",
        "AttackPositionOffset",
        "AttackTargetPosition",
        "AuraBuffFlag",
        "Aura",
        "AuraLeftDuration",
        "AutoAttackAllowed",
        "AutoAttackingActor",
        "AutoAttackingOnlyWhenCooldownReady",
        "AutoAttackingOnlyWhenHasTarget",
        "AutoAttackingOnlyWhenNotMoving",
        "BeingResurrected",
        "BlessingMachine",
        "BlessingMachineView",
        "Boomerang",
        "BoostEffect",
        "BoostEffectView",
        "BoostFameMultiplier",
        "BoostLikeMultiplier",
        "BoostType",
        "BossAngry",
        "BossAssView",
        "BossDeathSequenceBehaviour",
        "BossPresentationFinished",
        "BossRoomSpecialMusic",
        "Bounce",
        "BounceLeftBounces",
        "BreakableElement",
        "Buff",
        "BuffFactory",
        "BulletMultiply",
        "BulletSpeedMultiplier",
        "CameraBounds",
        "CameraFollowHighPriorityTarget",
        "CameraFollowLowPriorityTarget",
        "CameraMainCamera",
        "CameraStopFollowing",
        "CameraUi",
        "CameraViewBounds",
        "Chain",
        "CharacterClassFactory",
        "CircleView",
        "ClassSelector",
        "ClassSelectorInputConfirm",
        "ClassSelectorView",
        "ColliderToIgnore",
        "CollisionChecker",
        "CollisionCheckLastHit",
        "CollisionEnter",
        "CollisionExit",
        "CollisionRoot",
        "CollisionStay",
        "ConstantRayActor",
        "ConstantRayActorShowRays",
        "ConstantRayActorView",
        "ConstantRay",
        "Controllable",
        "ControllableLocks",
        "ControllingDashLock",
        "CooldownDone",
        "CooldownElapsedTime",
        "CooldownReadyEffect",
        "CooldownReset",
        "CooldownRoomReset",
        "CooldownRoomsProgress",
        "CooldownRoomsReady",
        "CooldownStartingAsDone",
        "CooldownTime",
        "CreatableView",
        "CreateAreaOnlyOnActorHit",
        "DamageArea",
        "Damage",
        "DamageView",
        "DashCheckLayer",
        "Dash",
        "DashErrorAdded",
        "DashingActor",
        "DashingActorActivateDash",
        "DashingActorDashing",
        "DashInvincible",
        "DashLeftTicks",
        "DashView",
        "DazeAreaPrefab",
        "DazedAreaId",
        "DazedAutoReviveProtection",
        "Dazed",
        "DazedHealSpeedup",
        "DazedHpFractionAfterWakeUp",
        "DazedIsWakingUp",
        "DazedLastControllerId",
        "DazedMaxTimer",
        "DazedPlayerId",
        "DazedStartTimer",
        "DazedStartTimerOffset",
        "DazedTimer",
        "DazedTimerStartFraction",
        "DazedView",
        "DelayAction",
        "DelayActionDestroyOnDone",
        "DelayActionDone",
        "DelayActionElapsedTime",
        "DestroyableView",
        "DestroyDelay",
        "Destroyed",
        "DestroyEffectPrefab",
        "DestroyOnOwnerDestroyed",
        "DestroyOnOwnerKilled",
        "DestroyOnRoomCompleted",
        "DoubleDash",
        "DroppedElementId",
        "EmptyHitObject",
        "EnemiesSpawningCurrentWaveIndex",
        "EnemiesSpawningData",
        "EnemiesSpawningSpawnNextWave",
        "Enemy",
        "EnemyDropProbability",
        "EnemyFactory",
        "EnemyFameMultiplier",
        "EnemyLikeBox",
        "EnemyLikeMultiplier",
        "EnemyLikesReward",
        "EnemyPhaseView",
        "Exploding",
        "ExplodingData",
        "ExplodingModifier",
        "ExtraBoostLast",
        "FallingAffectOnCompleted",
        "FallingCompleted",
        "Falling",
        "FallingDestroyOnCompleted",
        "FameReward",
        "Translation",
        "TranslationDone",
        "TranslationFreeze",
        "TranslationHoming",
        "TranslationPhysicsTemporaryDisabled",
        "TranslationToPointAffectOnEnd",
        "TranslationToPoint",
        "TranslationToPointDestroyOnEnd",
        "TranslationToPointNormalizedElapsedDistance",
        "TranslationToPointStartingDistance",
        "TranslationToPointStartPosition",
        "FireArea",
        "FireDamage",
        "FireSpreading",
        "FollowingDestroyFollowedOnOwnerDestroyed",
        "FollowingDestroyOnFollowedDestroy",
        "FollowingPositionOffset",
        "FollowingPositionOffsetMultiplierChange",
        "FollowingPositionOffsetMultiplierChangeElapsedTime",
        "FollowingPositionOffsetMultiplier",
        "FollowingRoot",
        "ForceFieldView",
        "GrowingBullet",
        "HasNoTargetables",
        "HealingBonusAmount",
        "Healing",
        "HealingHeart",
        "HealingMachine",
        "HealingMachineView",
        "HealthChangeRequest",
        "HealthCurrent",
        "HealthDamaged",
        "HealthDead",
        "HealthHealingEffect",
        "HealthLastCause",
        "HealthMax",
        "HealthStationConsts",
        "HealthStationUsesLeft",
        "HealthView",
        "HeartDropExtraProbability",
        "Height",
        "HeightInAir",
        "HeightNotColliding",
        "HitCollisionInfo",
        "HitEntity",
        "HitMirrorData",
        "HitObject",
        "HitOnCollisionEffect",
        "HittingActor",
        "HittingAffect",
        "HittingDestroyOnHit",
        "HittingDieOnHit",
        "HittingFilter",
        "Id",
        "InAirInvincible",
        "IncreasingDamage",
        "IncreasingDamageCurrentStrike",
        "IncreasingDamageStartingDamage",
        "Indicator",
        "InputControllerId",
        "InteractableAutoInteract",
        "Interactable",
        "InteractableFilter",
        "InteractableHandler",
        "InteractableSomeoneInRange",
        "InteractableView",
        "InteractionTarget",
        "InventoryCreatedItem",
        "InventoryCurrent",
        "InventoryDropAtIndex",
        "InventoryDropCurrent",
        "InventoryElements",
        "InventoryEquipNext",
        "InventoryHandler",
        "InventoryMaxElementsCount",
        "InventoryPrevious",
        "InventoryUseCurrent",
        "InvincibilityActiveTime",
        "InvincibilityCustomEffect",
        "InvincibilityElapsedTime",
        "InvincibilitySettings",
        "ItemCollectionStandView",
        "JumpingView",
        "LastOwner",
        "LikeCollectView",
        "LikesFameGain",
        "LimitedLifetimeActionDone",
        "LimitedLifetimeHitPenalty",
        "LimitedLifetimeTimer",
        "LimitedLifetimeView",
        "Line",
        "LineView",
        "LootView",
        "LowHpBonusView",
        "LowHpDamageBonus",
        "LowHpFreqBonus",
        "ManagementChangeRoomRequest",
        "ManagementReturnToLobbyRequest",
        "ManualAttackingActor",
        "ManualAttackingAllowed",
        "ManualAttackingOnlyWhenCooldownReady",
        "ManualAttackInput",
        "Merchant",
        "MerchantView",
        "Mine",
        "MineSource",
        "Movable",
        "MovementChangeDirectionOnHit",
        "MovementDefaultForce",
        "MovementDestination",
        "MovementDirection",
        "MovementForce",
        "MovementForceMultiplier",
        "MovementView",
        "Moving",
        "MultipliersAttackSpeed",
        "NoTargetablesUpdateTimer",
        "OneTimeActivationPerks",
        "Owner",
        "ParticleSizeSetterView",
        "PendingAction",
        "PerkAwarder",
        "PerkAwarderContainer",
        "PerkAwarderInterestedActors",
        "PerkAwarderLockOnActor",
        "PerkAwarderResolve",
        "PerkAwarderView",
        "PerkBuffFlag",
        "Perk",
        "PerksStand",
        "PerksStandView",
        "Piercing",
        "PlayerCharacterClass",
        "PlayerColor",
        "Player",
        "PlayerFactory",
        "PlayerFight",
        "PlayerMobFactory",
        "PointerAimAngleOffset",
        "PointerChain",
        "Pointer",
        "PointerForRay",
        "PoisonArea",
        "PoisonDamage",
        "PoisonSpreading",
        "Position",
        "ProjectileSize",
        "ProtectionAmount",
        "PullingForce",
        "PushingForce",
        "PushingRequest",
        "PushingResistant",
        "RangeMultiplier",
        "RayChainOrigin",
        "ReadyAreaAllActorsReady",
        "ReadyArea",
        "ReadyAreaElapsedTime",
        "ReadyAreaFullyReady",
        "ReadyAreaView",
        "ResistanceProbability",
        "ResistanceView",
        "ResolvePlayerFight",
        "ResurrectingPlayerId",
        "ReviveView",
        "Rigidbody2d",
        "RoomActivated",
        "RoomActivationRange",
        "RoomCompleted",
        "Room",
        "RoomCurrentLayout",
        "RoomDimensions",
        "RoomEnemiesSpawningPoints",
        "RoomEntranceActivate",
        "RoomEntrance",
        "RoomEntranceStartAnimation",
        "RoomEntranceView",
        "RoomExit",
        "RoomExitOpen",
        "RoomExitView",
        "RoomFailed",
        "RoomLayout",
        "RoomLeaving",
        "RoomReward",
        "RoomRewardSpawningPoints",
        "RoomShopStands",
        "RoomSpawnCompleted",
        "RoomSpawningStrategy",
        "RushingView",
        "SawView",
        "SellWeaponRequest",
        "ShapePath",
        "ShapePathMovingObject",
        "ShapePathSettings",
        "ShieldsForHealingMachine",
        "LikeCost",
        "ShopStand",
        "ShopStandView",
        "ShotByEnemy",
        "ShowSponsorsManagementRequest",
        "SkinCurrent",
        "SkinSwitchDirection",
        "SkinSwitcherConfirm",
        "SkinSwitcherConfirmDone",
        "SkinSwitcherCurrentPlayer",
        "SkinSwitcherView",
        "SkinView",
        "SlowAffect",
        "Slowed",
        "SlowResistant",
        "SpawnBulletRequest",
        "SpawningPointData",
        "SpawningPointReady",
        "SpawnOnDead",
        "SpawnOnDeadParentInfo",
        "SpecialAutoUseOnDeath",
        "SpecialAutoUseOnRoomEnter",
        "Special",
        "SpecialDamageBoostAuraFlag",
        "SpecialHandler",
        "SpecialMoveActor",
        "SpecialMove",
        "SpecialMoveDestinationPosition",
        "SpecialMoveFinalPosition",
        "SpecialMovePerform",
        "SpecialMovePerforming",
        "SpecialMoveJumping",
        "SpecialMoveJumpingLandingMarker",
        "SpecialMoveRushing",
        "SpecialPendingElement",
        "SpecialsCooldownMultiplier",
        "SpecialsFactory",
        "SpecialsInventory",
        "SpecialsSettings",
        "SpecialUsageCount",
        "SpecialUsagesInRoom",
        "SpecialUse",
        "SpikeView",
        "SponsorsStand",
        "SponsorsStandView",
        "SteelShoes",
        "SteelShoesView",
        "StunAffect",
        "Stun",
        "Stunned",
        "StunResistant",
        "StunView",
        "SurfaceCheckingActor",
        "SurfaceModification",
        "SurfaceRigidbodyValueBeforeModification",
        "TargetableActor",
        "TargetingActor",
        "TargetingAllowed",
        "TargetingCurrentDirection",
        "TargetingCurrentTarget",
        "TargetingCurrentTargetInRange",
        "TargetingForceChange",
        "TargetingHighPriorityActiveDuration",
        "TargetingHighPriority",
        "TargetingHighPriorityElapsedTime",
        "TargetingInvisibleTimer",
        "TargetingInvisibleView",
        "TargetingManualMode",
        "TargetingMarker",
        "TargetingMarkerViewPrefab",
        "TargetingOnlyWhenMoving",
        "TargetingTargetsTeam",
        "TargetingView",
        "Team",
        "TeleportCharacterTintView",
        "TimedInvincible",
        "TornadoActor",
        "TornadoView",
        "Trajectory",
        "Transform",
        "TranslationOffset",
        "TranslationOffsetProgress",
        "TranslationSineChange",
        "TranslationSine",
        "TranslationSineProgress",
        "Trap",
        "TriggerEnter",
        "TriggerExit",
        "TriggerStay",
        "UiLevelsSelectionConfirm",
        "ViewBehaviorTree",
        "View",
        "ViewCreatedCallback",
        "ViewCreateParent",
        "ViewCreateRotation",
        "ViewDestroyAfterCreated",
        "ViewExternalBehaviour",
        "ViewIgnoreForPool",
        "ViewInstance",
        "ViewPools",
        "ViewPrefab",
        "ViewRoot",
        "ViewsRoot",
        "ViewSyncPosition",
        "VisibilityPerformHide",
        "VisibilityPerformingChange",
        "VisibilityPerformShow",
        "VisibilityView",
        "VulnerableAffect",
        "Vulnerable",
        "VulnerableOwner",
        "WeaponBought",
        "WeaponFactory",
        "WeaponSettings",
        "WeaponsInventory",
        "BarrelPositionView",
        "DroppedItemView",
        "NoWeaponView",
        "WeaponSlotView",
        "WeaponViewPrefab"
    };

    /// <summary>
    /// Component types, one per index. componentTypes[i] is the type stored in slot i; for example
    /// componentTypes[Position], at index 349, is Velravex.PositionComponent. Length must equal
    /// TotalComponents and follow the same order as componentNames.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(RoomCounterComponents.CounterComponent),
        typeof(RoomCounterComponents.CounterRewardComponent),
        typeof(RoomCounterComponents.CounterRewardGivenComponent),
        typeof(RoomCounterComponents.CounterTickComponent),
        typeof(RoomCounterComponents.CounterViewComponent),
        typeof(RoomCounterComponents.RoomCounterStartSpawningComponent),
        typeof(RoomPrizeComponents.ExtraPrizeAmountComponent),
        typeof(RoomPrizeComponents.PrizeCollectedComponent),
        typeof(RoomPrizeComponents.PrizeCreatorReadyComponent),
        typeof(RoomPrizeComponents.PrizeCreatorViewComponent),
        typeof(Velravex.ActorEnteredRoomComponent),
        typeof(Velravex.ActorExitRoomComponent),
        typeof(Velravex.ActorGotPerkOnThisLevel),
        typeof(Velravex.ActorOwnerId),
        typeof(Velravex.AdditionalAttacksComponent),
        typeof(Velravex.AffectHitFromPositionComponent),
        typeof(Velravex.AffectingAreaComponent),
        typeof(Velravex.AffectingEmptyTargetComponent),
        typeof(Velravex.AffectingLastTargetComponent),
        typeof(Velravex.AffectingOverTime.AffectingOverTimeComponent),
        typeof(Velravex.AffectingOverTime.AffectingOverTimeElapsedTickDurationComponent),
        typeof(Velravex.AffectingOverTime.AffectingOverTimeElapsedTotalDurationComponent),
        typeof(Velravex.AffectingOverTime.AffectingOverTimeReadyComponent),
        typeof(Velravex.AffectingOverTime.AffectingOverTimeSingleTargetComponent),
        typeof(Velravex.AffectRequestComponent),
        typeof(Velravex.AfterGameInvincible),
        typeof(Velravex.AimingActorAimAllowedComponent),
        typeof(Velravex.AimingActorUpdateViewAllowedComponent),
        typeof(Velravex.AimingCurrentPositionComponent),
        typeof(Velravex.AimingLayerMaskComponent),
        typeof(Velravex.AimingViewTargetComponent),
        typeof(Velravex.AreaOfInterestActorsInsideComponent),
        typeof(Velravex.AreaOfInterestComponent),
        typeof(Velravex.AreaOfInterestViewComponent),
        typeof(Velravex.AttackAimPositionAngleOffsetComponent),
        typeof(Velravex.AttackBodyViewComponent),
        typeof(Velravex.AttackComponent),
        typeof(Velravex.AttackDirectionAngleOffsetComponent),
        typeof(Velravex.AttackDirectionComponent),
        typeof(Velravex.AttackDropReadyComponent),
        typeof(Velravex.AttackIgnoreBuffsComponent),
        typeof(Velravex.AttackingActorComponent),
        typeof(Velravex.AttackingActorViewComponent),
        typeof(Velravex.AttackingAdditionalAttackComponent),
        typeof(Velravex.AttackingAttackAnimationInfoComponent),
        typeof(Velravex.AttackingAttackLayerComponent),
        typeof(Velravex.AttackingAttackPerformedComponent),
        typeof(Velravex.AttackingAttackTypeComponent),
        typeof(Velravex.AttackingAttackViewPrefabComponent),
        typeof(Velravex.AttackingBounceComponent),
        typeof(Velravex.AttackingBounceOriginComponent),
        typeof(Velravex.AttackingBuffFlagComponent),
        typeof(Velravex.AttackingBuffsComponent),
        typeof(Velravex.AttackingConeAngleComponent),
        typeof(Velravex.AttackingConstantRayComponent),
        typeof(Velravex.AttackingDamageComponent),
        typeof(Velravex.AttackingDelayComponent),
        typeof(Velravex.AttackingDelayElapsedTimeComponent),
        typeof(Velravex.AttackingDropComponent),
        typeof(Velravex.AttackingMeleeHitViewComponent),
        typeof(Velravex.AttackingPerformAttackComponent),
        typeof(Velravex.AttackingPointerAllowedComponent),
        typeof(Velravex.AttackingPointerAllowedOnlyWhenAttackingComponent),
        typeof(Velravex.AttackingPointerConeViewPrefabComponent),
        typeof(Velravex.AttackingPointerViewPrefabComponent),
        typeof(Velravex.AttackingProjectilesPatternComponent),
        typeof(Velravex.AttackingRandomProjectilesPatternsComponent),
        typeof(Velravex.AttackingRangeComponent),
        typeof(Velravex.AttackingRangedComponent),
        typeof(Velravex.AttackingSinglePointComponent),
        typeof(Velravex.AttackingStrikeComponent),
        typeof(Velravex.AttackingTargetingLayerComponent),
        typeof(Velravex.AttackingThrowComponent),
        typeof(Velravex.AttackPatternValuesMultiplierComponent),
        typeof(Velravex.AttackPositionOffsetComponent),
        typeof(Velravex.AttackTargetPositionComponent),
        typeof(Velravex.AuraBuffFlagComponent),
        typeof(Velravex.AuraComponent),
        typeof(Velravex.AuraLeftDurationComponent),
        typeof(Velravex.AutoAttackAllowedComponent),
        typeof(Velravex.AutoAttackingActorComponent),
        typeof(Velravex.AutoAttackingOnlyWhenCooldownReadyComponent),
        typeof(Velravex.AutoAttackingOnlyWhenHasTargetComponent),
        typeof(Velravex.AutoAttackingOnlyWhenNotMovingComponent),
        typeof(Velravex.BeingResurrectedComponent),
        typeof(Velravex.BlessingMachineComponent),
        typeof(Velravex.BlessingMachineViewComponent),
        typeof(Velravex.BoomerangComponent),
        typeof(Velravex.BoostEffectComponent),
        typeof(Velravex.BoostEffectViewComponent),
        typeof(Velravex.BoostFameMultiplierComponent),
        typeof(Velravex.BoostLikeMultiplierComponent),
        typeof(Velravex.BoostTypeComponent),
        typeof(Velravex.BossAngryComponent),
        typeof(Velravex.BossAssViewComponent),
        typeof(Velravex.BossDeathSequenceBehaviourComponent),
        typeof(Velravex.BossPresentationFinishedComponent),
        typeof(Velravex.BossRoomSpecialMusicComponent),
        typeof(Velravex.BounceComponent),
        typeof(Velravex.BounceLeftBouncesComponent),
        typeof(Velravex.BreakableElementComponent),
        typeof(Velravex.BuffComponent),
        typeof(Velravex.BuffFactoryComponent),
        typeof(Velravex.BulletMultiplyComponent),
        typeof(Velravex.BulletSpeedMultiplierComponent),
        typeof(Velravex.CameraBoundsComponent),
        typeof(Velravex.CameraFollowHighPriorityTargetComponent),
        typeof(Velravex.CameraFollowLowPriorityTargetComponent),
        typeof(Velravex.CameraMainCameraComponent),
        typeof(Velravex.CameraStopFollowingComponent),
        typeof(Velravex.CameraUiComponent),
        typeof(Velravex.CameraViewBoundsComponent),
        typeof(Velravex.ChainComponent),
        typeof(Velravex.CharacterClassFactoryComponent),
        typeof(Velravex.CircleViewComponent),
        typeof(Velravex.ClassSelectorComponent),
        typeof(Velravex.ClassSelectorInputConfirmComponent),
        typeof(Velravex.ClassSelectorViewComponent),
        typeof(Velravex.ColliderToIgnoreComponent),
        typeof(Velravex.CollisionCheckerComponent),
        typeof(Velravex.CollisionCheckLastHitComponent),
        typeof(Velravex.CollisionEnterComponent),
        typeof(Velravex.CollisionExitComponent),
        typeof(Velravex.CollisionRootComponent),
        typeof(Velravex.CollisionStayComponent),
        typeof(Velravex.ConstantRayActorComponent),
        typeof(Velravex.ConstantRayActorShowRaysComponent),
        typeof(Velravex.ConstantRayActorViewComponent),
        typeof(Velravex.ConstantRayComponent),
        typeof(Velravex.ControllableComponent),
        typeof(Velravex.ControllableLocksComponent),
        typeof(Velravex.ControllingDashLockComponent),
        typeof(Velravex.CooldownDoneComponent),
        typeof(Velravex.CooldownElapsedTimeComponent),
        typeof(Velravex.CooldownReadyEffectComponent),
        typeof(Velravex.CooldownResetComponent),
        typeof(Velravex.CooldownRoomResetComponent),
        typeof(Velravex.CooldownRoomsProgressComponent),
        typeof(Velravex.CooldownRoomsReadyComponent),
        typeof(Velravex.CooldownStartingAsDoneComponent),
        typeof(Velravex.CooldownTimeComponent),
        typeof(Velravex.CreatableViewComponent),
        typeof(Velravex.CreateAreaOnlyOnActorHit),
        typeof(Velravex.DamageAreaComponent),
        typeof(Velravex.DamageComponent),
        typeof(Velravex.DamageViewComponent),
        typeof(Velravex.DashCheckLayerComponent),
        typeof(Velravex.DashComponent),
        typeof(Velravex.DashErrorAddedComponent),
        typeof(Velravex.DashingActor),
        typeof(Velravex.DashingActorActivateDashComponent),
        typeof(Velravex.DashingActorDashingComponent),
        typeof(Velravex.DashInvincibleComponent),
        typeof(Velravex.DashLeftTicksComponent),
        typeof(Velravex.DashViewComponent),
        typeof(Velravex.DazeAreaPrefabComponent),
        typeof(Velravex.DazedAreaIdComponent),
        typeof(Velravex.DazedAutoReviveProtectionComponent),
        typeof(Velravex.DazedComponent),
        typeof(Velravex.DazedHealSpeedup),
        typeof(Velravex.DazedHpFractionAfterWakeUpComponent),
        typeof(Velravex.DazedIsWakingUpComponent),
        typeof(Velravex.DazedLastControllerIdComponent),
        typeof(Velravex.DazedMaxTimerComponent),
        typeof(Velravex.DazedPlayerIdComponent),
        typeof(Velravex.DazedStartTimerComponent),
        typeof(Velravex.DazedStartTimerOffsetComponent),
        typeof(Velravex.DazedTimerComponent),
        typeof(Velravex.DazedTimerStartFraction),
        typeof(Velravex.DazedViewComponent),
        typeof(Velravex.DelayActionComponent),
        typeof(Velravex.DelayActionDestroyOnDoneComponent),
        typeof(Velravex.DelayActionDoneComponent),
        typeof(Velravex.DelayActionElapsedTimeComponent),
        typeof(Velravex.DestroyableViewComponent),
        typeof(Velravex.DestroyDelayComponent),
        typeof(Velravex.DestroyedComponent),
        typeof(Velravex.DestroyEffectPrefabComponent),
        typeof(Velravex.DestroyOnOwnerDestroyedComponent),
        typeof(Velravex.DestroyOnOwnerKilledComponent),
        typeof(Velravex.DestroyOnRoomCompletedComponent),
        typeof(Velravex.DoubleDashComponent),
        typeof(Velravex.DroppedElementIdComponent),
        typeof(Velravex.EmptyHitObjectComponent),
        typeof(Velravex.EnemiesSpawningCurrentWaveIndexComponent),
        typeof(Velravex.EnemiesSpawningDataComponent),
        typeof(Velravex.EnemiesSpawningSpawnNextWaveComponent),
        typeof(Velravex.EnemyComponent),
        typeof(Velravex.EnemyDropProbabilityComponent),
        typeof(Velravex.EnemyFactoryComponent),
        typeof(Velravex.EnemyFameMultiplierComponent),
        typeof(Velravex.EnemyLikeBoxComponent),
        typeof(Velravex.EnemyLikeMultiplierComponent),
        typeof(Velravex.EnemyLikesReward),
        typeof(Velravex.EnemyPhaseViewComponent),
        typeof(Velravex.ExplodingComponent),
        typeof(Velravex.ExplodingDataComponent),
        typeof(Velravex.ExplodingModifierComponent),
        typeof(Velravex.ExtraBoostLastComponent),
        typeof(Velravex.FallingAffectOnCompletedComponent),
        typeof(Velravex.FallingCompletedComponent),
        typeof(Velravex.FallingComponent),
        typeof(Velravex.FallingDestroyOnCompletedComponent),
        typeof(Velravex.FameRewardComponent),
        typeof(Velravex.Features.Translation.TranslationComponent),
        typeof(Velravex.Features.Translation.TranslationDoneComponent),
        typeof(Velravex.Features.Translation.TranslationFreezeComponent),
        typeof(Velravex.Features.Translation.TranslationHomingComponent),
        typeof(Velravex.Features.Translation.TranslationPhysicsTemporaryDisabledComponent),
        typeof(Velravex.Features.Translation.TranslationToPointAffectOnEndComponent),
        typeof(Velravex.Features.Translation.TranslationToPointComponent),
        typeof(Velravex.Features.Translation.TranslationToPointDestroyOnEndComponent),
        typeof(Velravex.Features.Translation.TranslationToPointNormalizedElapsedDistanceComponent),
        typeof(Velravex.Features.Translation.TranslationToPointStartingDistanceComponent),
        typeof(Velravex.Features.Translation.TranslationToPointStartPositionComponent),
        typeof(Velravex.FireAreaComponent),
        typeof(Velravex.FireDamageComponent),
        typeof(Velravex.FireSpreadingComponent),
        typeof(Velravex.FollowingDestroyFollowedOnOwnerDestroyedComponent),
        typeof(Velravex.FollowingDestroyOnFollowedDestroyComponent),
        typeof(Velravex.FollowingPositionOffsetComponent),
        typeof(Velravex.FollowingPositionOffsetMultiplierChangeComponent),
        typeof(Velravex.FollowingPositionOffsetMultiplierChangeElapsedTimeComponent),
        typeof(Velravex.FollowingPositionOffsetMultiplierComponent),
        typeof(Velravex.FollowingRootComponent),
        typeof(Velravex.ForceFieldViewComponent),
        typeof(Velravex.GrowingBulletComponent),
        typeof(Velravex.HasNoTargetablesComponent),
        typeof(Velravex.HealingBonusAmountComponent),
        typeof(Velravex.HealingComponent),
        typeof(Velravex.HealingHeartComponent),
        typeof(Velravex.HealingMachineComponent),
        typeof(Velravex.HealingMachineViewComponent),
        typeof(Velravex.HealthChangeRequestComponent),
        typeof(Velravex.HealthCurrentComponent),
        typeof(Velravex.HealthDamagedComponent),
        typeof(Velravex.HealthDeadComponent),
        typeof(Velravex.HealthHealingEffectComponent),
        typeof(Velravex.HealthLastCauseComponent),
        typeof(Velravex.HealthMaxComponent),
        typeof(Velravex.HealthStationConstsComponent),
        typeof(Velravex.HealthStationUsesLeftComponent),
        typeof(Velravex.HealthViewComponent),
        typeof(Velravex.HeartDropExtraProbabilityComponent),
        typeof(Velravex.HeightComponent),
        typeof(Velravex.HeightInAirComponent),
        typeof(Velravex.HeightNotCollidingComponent),
        typeof(Velravex.HitCollisionInfoComponent),
        typeof(Velravex.HitEntityComponent),
        typeof(Velravex.HitMirrorDataComponent),
        typeof(Velravex.HitObjectComponent),
        typeof(Velravex.HitOnCollisionEffectComponent),
        typeof(Velravex.HittingActorComponent),
        typeof(Velravex.HittingAffectComponent),
        typeof(Velravex.HittingDestroyOnHitComponent),
        typeof(Velravex.HittingDieOnHitComponent),
        typeof(Velravex.HittingFilter),
        typeof(Velravex.IdComponent),
        typeof(Velravex.InAirInvincibleComponent),
        typeof(Velravex.IncreasingDamageComponent),
        typeof(Velravex.IncreasingDamageCurrentStrikeComponent),
        typeof(Velravex.IncreasingDamageStartingDamageComponent),
        typeof(Velravex.IndicatorComponent),
        typeof(Velravex.InputControllerIdComponent),
        typeof(Velravex.InteractableAutoInteractComponent),
        typeof(Velravex.InteractableComponent),
        typeof(Velravex.InteractableFilter),
        typeof(Velravex.InteractableHandlerComponent),
        typeof(Velravex.InteractableSomeoneInRangeComponent),
        typeof(Velravex.InteractableViewComponent),
        typeof(Velravex.InteractionTargetComponent),
        typeof(Velravex.InventoryCreatedItemComponent),
        typeof(Velravex.InventoryCurrentComponent),
        typeof(Velravex.InventoryDropAtIndexComponent),
        typeof(Velravex.InventoryDropCurrentComponent),
        typeof(Velravex.InventoryElementsComponent),
        typeof(Velravex.InventoryEquipNextComponent),
        typeof(Velravex.InventoryHandlerComponent),
        typeof(Velravex.InventoryMaxElementsCountComponent),
        typeof(Velravex.InventoryPreviousComponent),
        typeof(Velravex.InventoryUseCurrentComponent),
        typeof(Velravex.InvincibilityActiveTimeComponent),
        typeof(Velravex.InvincibilityCustomEffectComponent),
        typeof(Velravex.InvincibilityElapsedTimeComponent),
        typeof(Velravex.InvincibilitySettingsComponent),
        typeof(Velravex.ItemCollectionStandViewComponent),
        typeof(Velravex.JumpingViewComponent),
        typeof(Velravex.LastOwnerComponent),
        typeof(Velravex.LikeCollectViewComponent),
        typeof(Velravex.LikesFameGainComponent),
        typeof(Velravex.LimitedLifetimeActionDoneComponent),
        typeof(Velravex.LimitedLifetimeHitPenaltyComponent),
        typeof(Velravex.LimitedLifetimeTimerComponent),
        typeof(Velravex.LimitedLifetimeViewComponent),
        typeof(Velravex.LineComponent),
        typeof(Velravex.LineViewComponent),
        typeof(Velravex.LootViewComponent),
        typeof(Velravex.LowHpBonusViewComponent),
        typeof(Velravex.LowHpDamageBonusComponent),
        typeof(Velravex.LowHpFreqBonusComponent),
        typeof(Velravex.ManagementChangeRoomRequestComponent),
        typeof(Velravex.ManagementReturnToLobbyRequestComponent),
        typeof(Velravex.ManualAttacking.ManualAttackingActorComponent),
        typeof(Velravex.ManualAttacking.ManualAttackingAllowedComponent),
        typeof(Velravex.ManualAttacking.ManualAttackingOnlyWhenCooldownReadyComponent),
        typeof(Velravex.ManualAttacking.ManualAttackInputComponent),
        typeof(Velravex.MerchantComponent),
        typeof(Velravex.MerchantViewComponent),
        typeof(Velravex.MineComponent),
        typeof(Velravex.MineSourceComponent),
        typeof(Velravex.MovableComponent),
        typeof(Velravex.MovementChangeDirectionOnHitComponent),
        typeof(Velravex.MovementDefaultForceComponent),
        typeof(Velravex.MovementDestinationComponent),
        typeof(Velravex.MovementDirectionComponent),
        typeof(Velravex.MovementForceComponent),
        typeof(Velravex.MovementForceMultiplierComponent),
        typeof(Velravex.MovementViewComponent),
        typeof(Velravex.MovingComponent),
        typeof(Velravex.MultipliersAttackSpeedComponent),
        typeof(Velravex.NoTargetablesUpdateTimerComponent),
        typeof(Velravex.OneTimeActivationPerksComponent),
        typeof(Velravex.OwnerComponent),
        typeof(Velravex.ParticleSizeSetterViewComponent),
        typeof(Velravex.PendingActionComponent),
        typeof(Velravex.PerkAwarderComponent),
        typeof(Velravex.PerkAwarderContainerComponent),
        typeof(Velravex.PerkAwarderInterestedActorsComponent),
        typeof(Velravex.PerkAwarderLockOnActorComponent),
        typeof(Velravex.PerkAwarderResolveComponent),
        typeof(Velravex.PerkAwarderViewComponent),
        typeof(Velravex.PerkBuffFlagComponent),
        typeof(Velravex.PerkComponent),
        typeof(Velravex.PerksStandComponent),
        typeof(Velravex.PerksStandViewComponent),
        typeof(Velravex.PiercingComponents.PiercingComponent),
        typeof(Velravex.PlayerCharacterClassComponent),
        typeof(Velravex.PlayerColorComponent),
        typeof(Velravex.PlayerComponent),
        typeof(Velravex.PlayerFactoryComponent),
        typeof(Velravex.PlayerFightComponent),
        typeof(Velravex.PlayerMobFactoryComponent),
        typeof(Velravex.PointerAimAngleOffsetComponent),
        typeof(Velravex.PointerChainComponent),
        typeof(Velravex.PointerComponent),
        typeof(Velravex.PointerForRayComponent),
        typeof(Velravex.PoisonAreaComponent),
        typeof(Velravex.PoisonDamageComponent),
        typeof(Velravex.PoisonSpreadingComponent),
        typeof(Velravex.PositionComponent),
        typeof(Velravex.ProjectileSizeComponent),
        typeof(Velravex.ProtectionAmountComponent),
        typeof(Velravex.PullingForceComponent),
        typeof(Velravex.PushingForceComponent),
        typeof(Velravex.PushingRequestComponent),
        typeof(Velravex.PushingResistantComponent),
        typeof(Velravex.RangeMultiplierComponent),
        typeof(Velravex.RayChainOriginComponent),
        typeof(Velravex.ReadyAreaAllActorsReadyComponent),
        typeof(Velravex.ReadyAreaComponent),
        typeof(Velravex.ReadyAreaElapsedTimeComponent),
        typeof(Velravex.ReadyAreaFullyReadyComponent),
        typeof(Velravex.ReadyAreaViewComponent),
        typeof(Velravex.ResistanceProbabilityComponent),
        typeof(Velravex.ResistanceViewComponent),
        typeof(Velravex.ResolvePlayerFightComponent),
        typeof(Velravex.ResurrectingPlayerIdComponent),
        typeof(Velravex.ReviveViewComponent),
        typeof(Velravex.Rigidbody2dComponent),
        typeof(Velravex.RoomActivatedComponent),
        typeof(Velravex.RoomActivationRangeComponent),
        typeof(Velravex.RoomCompletedComponent),
        typeof(Velravex.RoomComponent),
        typeof(Velravex.RoomCurrentLayoutComponent),
        typeof(Velravex.RoomDimensionsComponent),
        typeof(Velravex.RoomEnemiesSpawningPointsComponent),
        typeof(Velravex.RoomEntranceActivateComponent),
        typeof(Velravex.RoomEntranceComponent),
        typeof(Velravex.RoomEntranceStartAnimation),
        typeof(Velravex.RoomEntranceViewComponent),
        typeof(Velravex.RoomExitComponent),
        typeof(Velravex.RoomExitOpenComponent),
        typeof(Velravex.RoomExitViewComponent),
        typeof(Velravex.RoomFailedComponent),
        typeof(Velravex.RoomLayoutComponents.RoomLayoutComponent),
        typeof(Velravex.RoomLeavingComponent),
        typeof(Velravex.RoomRewardComponent),
        typeof(Velravex.RoomRewardSpawningPointsComponent),
        typeof(Velravex.RoomShopStandsComponent),
        typeof(Velravex.RoomSpawnCompletedComponent),
        typeof(Velravex.RoomSpawningStrategyComponent),
        typeof(Velravex.RushingViewComponent),
        typeof(Velravex.SawViewComponent),
        typeof(Velravex.SellWeaponRequestComponent),
        typeof(Velravex.ShapePathComponent),
        typeof(Velravex.ShapePathMovingObjectComponent),
        typeof(Velravex.ShapePathSettingsComponent),
        typeof(Velravex.ShieldsForHealingMachine),
        typeof(Velravex.ShopComponents.LikeCostComponent),
        typeof(Velravex.ShopComponents.ShopStandComponent),
        typeof(Velravex.ShopComponents.ShopStandViewComponent),
        typeof(Velravex.ShotByEnemyComponent),
        typeof(Velravex.ShowSponsorsManagementRequestComponent),
        typeof(Velravex.SkinCurrentComponent),
        typeof(Velravex.SkinSwitchDirectionComponent),
        typeof(Velravex.SkinSwitcherConfirmComponent),
        typeof(Velravex.SkinSwitcherConfirmDoneComponent),
        typeof(Velravex.SkinSwitcherCurrentPlayerComponent),
        typeof(Velravex.SkinSwitcherViewComponent),
        typeof(Velravex.SkinViewComponent),
        typeof(Velravex.SlowAffectComponent),
        typeof(Velravex.SlowedComponent),
        typeof(Velravex.SlowResistantComponent),
        typeof(Velravex.SpawnBulletRequestComponent),
        typeof(Velravex.SpawningPointDataComponent),
        typeof(Velravex.SpawningPointReadyComponent),
        typeof(Velravex.SpawnOnDeadComponent),
        typeof(Velravex.SpawnOnDeadParentInfoComponent),
        typeof(Velravex.SpecialAutoUseOnDeathComponent),
        typeof(Velravex.SpecialAutoUseOnRoomEnterComponent),
        typeof(Velravex.SpecialComponent),
        typeof(Velravex.SpecialDamageBoostAuraFlagComponent),
        typeof(Velravex.SpecialHandlerComponent),
        typeof(Velravex.SpecialMove.SpecialMoveActorComponent),
        typeof(Velravex.SpecialMove.SpecialMoveComponent),
        typeof(Velravex.SpecialMove.SpecialMoveDestinationPositionComponent),
        typeof(Velravex.SpecialMove.SpecialMoveFinalPositionComponent),
        typeof(Velravex.SpecialMove.SpecialMovePerformComponent),
        typeof(Velravex.SpecialMove.SpecialMovePerformingComponent),
        typeof(Velravex.SpecialMoveJumpingComponent),
        typeof(Velravex.SpecialMoveJumpingLandingMarkerComponent),
        typeof(Velravex.SpecialMoveRushingComponent),
        typeof(Velravex.SpecialPendingElementComponent),
        typeof(Velravex.SpecialsCooldownMultiplierComponent),
        typeof(Velravex.SpecialsFactoryComponent),
        typeof(Velravex.SpecialsInventoryComponent),
        typeof(Velravex.SpecialsSettingsComponent),
        typeof(Velravex.SpecialUsageCountComponent),
        typeof(Velravex.SpecialUsagesInRoomComponent),
        typeof(Velravex.SpecialUseComponent),
        typeof(Velravex.SpikeViewComponent),
        typeof(Velravex.SponsorsStandComponent),
        typeof(Velravex.SponsorsStandViewComponent),
        typeof(Velravex.SteelShoesComponents.SteelShoesComponent),
        typeof(Velravex.SteelShoesComponents.SteelShoesViewComponent),
        typeof(Velravex.StunAffectComponent),
        typeof(Velravex.StunComponent),
        typeof(Velravex.StunnedComponent),
        typeof(Velravex.StunResistantComponent),
        typeof(Velravex.StunViewComponent),
        typeof(Velravex.SurfaceCheckingActorComponent),
        typeof(Velravex.SurfaceModificationComponent),
        typeof(Velravex.SurfaceRigidbodyValueBeforeModificationComponent),
        typeof(Velravex.TargetableActorComponent),
        typeof(Velravex.TargetingActorComponent),
        typeof(Velravex.TargetingAllowedComponent),
        typeof(Velravex.TargetingCurrentDirectionComponent),
        typeof(Velravex.TargetingCurrentTargetComponent),
        typeof(Velravex.TargetingCurrentTargetInRangeComponent),
        typeof(Velravex.TargetingForceChangeComponent),
        typeof(Velravex.TargetingHighPriorityActiveDurationComponent),
        typeof(Velravex.TargetingHighPriorityComponent),
        typeof(Velravex.TargetingHighPriorityElapsedTimeComponent),
        typeof(Velravex.TargetingInvisibleTimerComponent),
        typeof(Velravex.TargetingInvisibleViewComponent),
        typeof(Velravex.TargetingManualModeComponent),
        typeof(Velravex.TargetingMarkerComponent),
        typeof(Velravex.TargetingMarkerViewPrefabComponent),
        typeof(Velravex.TargetingOnlyWhenMovingComponent),
        typeof(Velravex.TargetingTargetsTeamComponent),
        typeof(Velravex.TargetingViewComponent),
        typeof(Velravex.TeamComponent),
        typeof(Velravex.TeleportComponents.TeleportCharacterTintViewComponent),
        typeof(Velravex.TimedInvincibleComponent),
        typeof(Velravex.TornadoActorComponent),
        typeof(Velravex.TornadoViewComponent),
        typeof(Velravex.TrajectoryComponent),
        typeof(Velravex.TransformComponent),
        typeof(Velravex.TranslationOffsetComponent),
        typeof(Velravex.TranslationOffsetProgressComponent),
        typeof(Velravex.TranslationSineChangeComponent),
        typeof(Velravex.TranslationSineComponent),
        typeof(Velravex.TranslationSineProgressComponent),
        typeof(Velravex.TrapComponent),
        typeof(Velravex.TriggerEnterComponent),
        typeof(Velravex.TriggerExitComponent),
        typeof(Velravex.TriggerStayComponent),
        typeof(Velravex.Ui.UiLevelsSelectionConfirmComponent),
        typeof(Velravex.ViewBehaviorTreeComponent),
        typeof(Velravex.ViewComponent),
        typeof(Velravex.ViewCreatedCallbackComponent),
        typeof(Velravex.ViewCreateParentComponent),
        typeof(Velravex.ViewCreateRotationComponent),
        typeof(Velravex.ViewDestroyAfterCreatedComponent),
        typeof(Velravex.ViewExternalBehaviourComponent),
        typeof(Velravex.ViewIgnoreForPoolComponent),
        typeof(Velravex.ViewInstanceComponent),
        typeof(Velravex.ViewPoolsComponent),
        typeof(Velravex.ViewPrefabComponent),
        typeof(Velravex.ViewRootComponent),
        typeof(Velravex.ViewsRootComponent),
        typeof(Velravex.ViewSyncPositionComponent),
        typeof(Velravex.VisibilityPerformHideComponent),
        typeof(Velravex.VisibilityPerformingChangeComponent),
        typeof(Velravex.VisibilityPerformShowComponent),
        typeof(Velravex.VisibilityViewComponent),
        typeof(Velravex.VulnerableAffectComponent),
        typeof(Velravex.VulnerableComponent),
        typeof(Velravex.VulnerableOwnerComponent),
        typeof(Velravex.WeaponBoughtComponent),
        typeof(Velravex.WeaponFactoryComponent),
        typeof(Velravex.WeaponSettingsComponent),
        typeof(Velravex.WeaponsInventoryComponent),
        typeof(Velravex.WeaponViewComponents.BarrelPositionViewComponent),
        typeof(Velravex.WeaponViewComponents.DroppedItemViewComponent),
        typeof(Velravex.WeaponViewComponents.NoWeaponViewComponent),
        typeof(Velravex.WeaponViewComponents.WeaponSlotViewComponent),
        typeof(Velravex.WeaponViewComponents.WeaponViewPrefabComponent)
    };
}
