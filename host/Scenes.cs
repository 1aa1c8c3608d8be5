using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Velravex.DebugTools;
using Velravex.Ui;

namespace Velravex.Host
{
    /// <summary>
    /// The scenes as Unity would load them: one method per scene name builds that scene's objects with their
    /// serialized references (settings and prefabs from the data files, the rest blank placeholders).
    /// </summary>
    public static partial class Scenes
    {
        public const string Initialization = "Initialization";
        public const string Loading = "Loading";
        public const string Tutorial = "Tutorial";
        public const string Lobby = "Lobby";
        public const string Gameplay = "Gameplay";
        public const string Practice = "Practice";

        /// <summary>Set while the host builds a bare Initialization scene (no splash) for a start in another scene.</summary>
        internal static bool WithoutSplash;

        private const BindingFlags FieldFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>The SceneManager.SceneLoader hook.</summary>
        public static void Build(Scene scene)
        {
            switch (scene.name)
            {
                case Initialization:
                    BuildInitialization();
                    break;
                case Loading:
                    BuildLoading();
                    break;
                case Tutorial:
                    Controller<TutorialController>("TutorialController");
                    break;
                case Lobby:
                    BuildLobby();
                    break;
                case Gameplay:
                    BuildGameplay();
                    break;
                case Practice:
                    BuildPractice();
                    break;
                default:
                    Debug.LogError("[host] no scene named " + scene.name);
                    break;
            }
        }

        private static SettingsRegistry Registry => AssetFiles.Load<SettingsRegistry>("SettingsRegistry");

        // ---- scenes ----

        private static void BuildInitialization()
        {
            GameObject project = new GameObject("ProjectController");
            Add<LateProjectController>(project, ("settingsRegistry", Registry));
            if (WithoutSplash)
            {
                return;
            }

            GameObject splash = new GameObject("Splash");
            SplashView splashView = Add<SplashView>(splash);
            AutoFill(splashView);
            Component logo = Field(splashView, "logoSkeleton").GetValue(splashView).As<Component>();
            logo.gameObject.AddComponent<SpineStartingAnimation>();
            logo.gameObject.SetActive(false);
            Field(splashView, "anyButtonText").GetValue(splashView).As<GameObject>().SetActive(false);
            Add<InitializationBehaviour>(new GameObject("Initialization"), ("splashView", splashView));
        }

        private static void BuildLoading()
        {
            GameObject loading = new GameObject("Loading");
            BasicLoadingBehaviour behaviour = Add<BasicLoadingBehaviour>(loading, ("showDoneDelay", 0.5f), ("hideDoneDelay", 0.5f));
            AutoFill(behaviour);
        }

        private static void BuildLobby()
        {
            GameObject controller = Controller<LobbyController>("LobbyController");

            // The perks stand bumps when used (its interactable view).
            GameObject perksStand = Stand<PerksStandCreator, PerksStandView>("PerksStand", new Vector3(-6f, 4f, 0f));
            perksStand.AddComponent<BasicAnimatedInteractableView>();
            InteractionRange(perksStand, 2f);
            Stand<ItemCollectionStandCreator, ItemCollectionStandView>("ItemCollectionStand", new Vector3(6f, 4f, 0f));
            for (int i = 0; i < 3; i++)
            {
                GameObject item = new GameObject("ItemCollectionStandItem" + i);
                item.transform.position = new Vector3(5f + i, 5f, 0f);
                InteractionRange(item, 1f);
                Add<ItemCollectionStandItemCreator>(item, ("itemIndex", i));
            }

            int c = 0;
            foreach (CharacterClassType type in Registry.Settings.OfType<CharacterClassesCatalog>().SelectMany(x => x.Catalog.Keys))
            {
                GameObject selector = new GameObject("ClassSelector_" + type);
                selector.transform.position = new Vector3(-3f + 2f * c++, 6f, 0f);
                Add<ClassSelectorCreator>(selector, ("characterClass", type));
                ClassSelectorView selectorView = selector.AddComponent<ClassSelectorView>();
                AutoFill(selectorView);
                // The stand starts with its regular panel: the locked and detailed ones are off.
                foreach (string panel in new[] { "contentLockedInfoView", "detailedInfoView" })
                {
                    Field(selectorView, panel).GetValue(selectorView).As<Component>().gameObject.SetActive(false);
                }

                RegularPanels(selectorView);
                InteractionRange(selector, 1.5f);
            }

            for (int i = 0; i < 4; i++)
            {
                GameObject switcher = new GameObject("SkinSwitcher" + i);
                switcher.transform.position = new Vector3(-4.5f + 3f * i, 0f, 0f);
                SkinSwitcherView view = switcher.AddComponent<SkinSwitcherView>();
                GameObject container = new GameObject("PlayerContainer");
                container.transform.SetParent(switcher.transform, false);
                Set(view, "playerContainer", container.transform);
                Add<SceneEntityCreator>(switcher, ("inputControllerId", i));
            }

            GameObject readyArea = new GameObject("ReadyArea");
            readyArea.transform.position = new Vector3(0f, 8f, 0f);
            AutoFill(readyArea.AddComponent<ReadyAreaView>());
            // The area the players step into (4 x 2 units).
            readyArea.AddComponent<BoxCollider2D>().size = new Vector2(4f, 2f);
            readyArea.AddComponent<SceneEntityCreator>();

            GameObject sponsors = new GameObject("SponsorsStand");
            sponsors.transform.position = new Vector3(0f, -4f, 0f);
            AutoFill(sponsors.AddComponent<SponsorsStandView>());
            InteractionRange(sponsors, 2f);
            sponsors.AddComponent<SceneEntityCreator>();

            Presenters(typeof(UiDialoguePresenter), typeof(UiLobbyPausePresenter), typeof(UiItemCollectionPresenter),
                typeof(UiRewardsSelectionPresenter), typeof(UiSponsorsManagementPresenter), typeof(UiLevelsSelectionPresenter),
                typeof(UiItemUnlockPresenter), typeof(ControllerLostPresenter), typeof(UiPlayersHudsPresenter),
                typeof(UiTrophiesPresenter));
        }

        private static void BuildGameplay()
        {
            Controller<GameplayController>("GameplayController");
            GameObject boss = new GameObject("BossDeathSequence");
            BossDeathSequenceBehaviour deathSequence = boss.AddComponent<BossDeathSequenceBehaviour>();
            // The boss and mini boss death cutscenes: the camera goes to the boss, it explodes and bleeds (the scene's
            // effect objects, off until then), the stage is clear; over after three seconds.
            GameObject explode = ChildOf(boss.transform, "ExplodeEffect");
            GameObject blood = ChildOf(boss.transform, "BloodSplash");
            explode.SetActive(false);
            blood.SetActive(false);
            foreach (string name in new[] { "bossSequence", "miniBossSequence" })
            {
                BossDeathSequence sequence = new BossDeathSequence();
                Set(sequence, "endSequenceDelay", 3f);
                Set(sequence, "actions", new List<BossDeathSequenceAction>
                {
                    Action(new ShowBossAction(), 0f, ("cameraPositionChangeSpeed", 10f), ("atBossCameraSize", 5f), ("cameraSizeChangeSpeed", 5f)),
                    Action(new ShowBossExplodeEffectAction(), 0.5f, ("explodeEffect", explode)),
                    Action(new ShowBloodSplashEffectAction(), 0.5f, ("bloodHolder", blood)),
                    Action(new ShowStageClearAction(), 1.5f),
                });
                Set(deathSequence, name, sequence);
            }

            AutoFill(deathSequence);
            Presenters(typeof(UiGameOverPresenter), typeof(UiGameCompletePresenter), typeof(UiGameEndPresenter),
                typeof(UiRoomSelectionPresenter), typeof(UiBossHudPresenter), typeof(UiBossPresentationPresenter),
                typeof(UiGameplayPausePresenter), typeof(UiPlayersHudsPresenter), typeof(ControllerLostPresenter),
                typeof(UiPlayersFightPresenter), typeof(UiTargetingMarkerPresenter), typeof(UiLikesPresenter),
                typeof(UiBoostsHudPresenter), typeof(UiItemUnlockPresenter), typeof(UiRoomCompletePresenter),
                typeof(UiRoomCounterHudPresenter));
        }

        private static void BuildPractice()
        {
            Controller<Debug_PracticeRoomController>("PracticeRoomController");

            GameObject player = new GameObject("PlayerCreator");
            player.transform.position = new Vector3(-2f, 0f, 0f);
            Add<Debug_PlayerCreator>(player, ("debugWeapon", false), ("playerId", 0),
                ("playerSettings", Registry.Settings.OfType<PlayerSettings>().First()),
                ("weapons", new List<PlayerWeaponBaseSettings>()), ("specials", new List<SpecialBaseSettings>()));

            GameObject enemy = new GameObject("EnemyCreator");
            enemy.transform.position = new Vector3(3f, 0f, 0f);
            EnemyType enemyType = Registry.Settings.OfType<EnemiesCatalog>().First().Enemies.Keys.First();
            Add<Debug_EnemyCreator>(enemy, ("debugWeapon", false), ("enemyType", enemyType));
            Presenters(typeof(UiPlayersHudsPresenter), typeof(UiTargetingMarkerPresenter), typeof(UiLikesPresenter),
                typeof(UiBoostsHudPresenter), typeof(UiItemUnlockPresenter));
        }

        // ---- building blocks ----

        /// <summary>A GameController with the settings registry, a views root and the two cameras.</summary>
        private static GameObject Controller<T>(string name) where T : GameController
        {
            GameObject viewsRoot = new GameObject("Views");
            Camera main = new GameObject("MainCamera").AddComponent<Camera>();
            Camera ui = new GameObject("UiCamera").AddComponent<Camera>();
            GameObject go = new GameObject(name);
            Add<T>(go, ("settingsRegistry", Registry), ("viewsRoot", viewsRoot.transform), ("mainCamera", main), ("uiCamera", ui));
            return go;
        }

        /// <summary>A death sequence action with its delay and serialized fields.</summary>
        private static BossDeathSequenceAction Action(BossDeathSequenceAction action, float delay, params (string Name, object Value)[] fields)
        {
            Set(action, "executeDelay", delay);
            foreach ((string name, object value) in fields)
            {
                Set(action, name, value);
            }

            return action;
        }

        private static GameObject Stand<TCreator, TView>(string name, Vector3 position) where TCreator : MonoBehaviour where TView : MonoBehaviour
        {
            GameObject go = new GameObject(name);
            go.transform.position = position;
            AutoFill(go.AddComponent<TView>());
            go.AddComponent<TCreator>();
            return go;
        }

        /// <summary>
        /// A stand's interaction range: a square trigger on its own object that a player steps into, on the layer that
        /// physics queries skip.
        /// </summary>
        private static void InteractionRange(GameObject stand, float size)
        {
            stand.layer = 2;
            BoxCollider2D range = stand.AddComponent<BoxCollider2D>();
            range.size = new Vector2(size, size);
            range.isTrigger = true;
        }

        private static void Presenters(params Type[] types)
        {
            GameObject canvas = new GameObject("Canvas", typeof(RectTransform));
            foreach (Type type in types)
            {
                GameObject go = ChildOf(canvas.transform, type.Name);
                Component presenter = go.AddComponent(type);
                AutoFill(presenter);
                if (presenter is UiLevelsSelectionPresenter)
                {
                    // One season panel per difficulty level of the levels catalog.
                    int seasons = Registry.Settings.OfType<LevelsCatalog>().First().Levels.Max(l => l.DifficultyLevel) + 1;
                    Set(presenter, "seasonViews", Enumerable.Range(0, seasons).Select(i => Child<UiLevelsSelectionSeasonView>(go, "Season" + i)).ToList());
                    // The screen's view is the presenter's own object: showing it opens the screen the presenter hid on Awake.
                    Set(presenter, "levelsSelectionView", go.AddComponent<UiLevelsSelectionView>());
                }

                if (presenter is UiRoomSelectionPresenter)
                {
                    // The selectable room's player slots: one group of slots for each number of players voting for it.
                    Component room = Field(presenter, "selectableRoomPrefab").GetValue(presenter).As<Component>();
                    Set(room, "selectionContainers", Enumerable.Range(1, 4)
                        .Select(n => Enumerable.Range(0, n).Select(i => ChildOf(room.transform, "Slot" + n + "_" + i).transform).ToList()).ToList());
                    // The hide animation is the Spine graphic's starting animation; it stays off until the view hides.
                    Component view = Field(presenter, "view").GetValue(presenter).As<Component>();
                    Behaviour hideSpine = Field(view, "hideSpine").GetValue(view).As<Behaviour>();
                    hideSpine.gameObject.AddComponent<SpineStartingAnimation>();
                    hideSpine.enabled = false;
                    RoomVoteMarker(presenter);
                }

                if (presenter is UiRewardsSelectionPresenter)
                {
                    // The perks stand's screen shows two reward cards.
                    Component view = Field(presenter, "rewardsSelectionView").GetValue(presenter).As<Component>();
                    Set(view, "selectors", Enumerable.Range(0, 2).Select(i => Child<UiRewardSelectorView>(view.gameObject, "Selector" + i)).ToList());
                }

                if (presenter is UiItemCollectionPresenter)
                {
                    ItemCollectionScreen(presenter);
                }

                if (presenter is UiSponsorsManagementPresenter)
                {
                    SponsorsScreen(presenter);
                }

                if (presenter is UiPausePresenter)
                {
                    // The pause screen holds one info slot per possible player, with its panels, and the blessings.
                    PauseScreen(go, presenter);
                    // Its top button opens the settings screen beside it.
                    SettingsScreen(canvas);
                }

                if (presenter is UiPlayersFightPresenter)
                {
                    FightScreen(presenter);
                }

                if (presenter is UiTargetingMarkerPresenter)
                {
                    // One marker per possible player: this one is player 0's, the copies beside it players 1 to 3's.
                    for (int i = 1; i < 4; i++)
                    {
                        AutoFill(Add<UiTargetingMarkerPresenter>(ChildOf(canvas.transform, type.Name + i), ("playerId", i)));
                    }
                }

                if (presenter is UiBoostsHudPresenter)
                {
                    // The HUD makes one entry per boost type from its entry prefab.
                    Component view = Field(presenter, "view").GetValue(presenter).As<Component>();
                    UnityEngine.Object.DestroyImmediate(Field(view, "boostHudViewPrefab").GetValue(view).As<Component>().gameObject);
                    using (EngineLoop.AssetScope())
                    {
                        Set(view, "boostHudViewPrefab", Prefab<UiBoostHudView>("BoostHud"));
                    }
                }

                if (presenter is UiRoomCompletePresenter)
                {
                    // The stage clear view's text.
                    GameObject view = Field(presenter, "view").GetValue(presenter).As<GameObject>();
                    Child<TMPro.TextMeshProUGUI>(view, "Text").text = "Stage clear!";
                }

                foreach (UiBaseRunEndView runEnd in go.GetComponentsInChildren<UiBaseRunEndView>(true))
                {
                    RunEndStats(runEnd);
                }

                if (presenter is UiPlayersHudsPresenter)
                {
                    // One HUD slot per possible player.
                    Set(presenter, "playersHud", Enumerable.Range(0, 4).Select(i => Child<UiPlayerHudPresenter>(go, "PlayerHud" + i)).ToList());
                    foreach (UiPlayerHealthView health in go.GetComponentsInChildren<UiPlayerHealthView>(true))
                    {
                        // The first heart and shield are the templates the view clones.
                        Set(health, "hearts", new List<UiHeartView> { Child<UiHeartView>(health.gameObject, "Heart") });
                        Set(health, "protections", new List<GameObject> { ChildOf(health.transform, "Protection") });
                    }
                }
            }

            ScreenTerms(canvas);
            ScreenAnimators(canvas);
        }

        /// <summary>
        /// A run-end screen's statistics: its double view first (normal and elite enemies' fame), then one view for each
        /// other statistic the run records, each starting the next when its count ends.
        /// </summary>
        private static void RunEndStats(UiBaseRunEndView view)
        {
            Component pair = Field(view, "doubleStatView").GetValue(view).As<Component>();
            Set(pair, "statType", GameplayStatisticsType.EnemyFameGain);
            Set(pair, "secondaryType", GameplayStatisticsType.EliteEnemyFameGain);
            GameplayStatisticsType[] types =
            {
                GameplayStatisticsType.MiniBossFameGain, GameplayStatisticsType.BossFameGain, GameplayStatisticsType.LikeLeft,
                GameplayStatisticsType.FameRoomFameGain,
            };
            Set(view, "statList", types.Select((type, i) =>
            {
                UiRunEndStatView stat = Add<UiRunEndStatView>(ChildOf(view.transform, type.ToString()), ("statType", type), ("nextStatIndex", i + 1));
                AutoFill(stat);
                return stat;
            }).ToList());
        }

        /// <summary>The localization terms that the screens' [LocalizationTerm] fields name (texts: game/Assets/I2Languages.json).</summary>
        private static readonly (Type Type, string Field, string Term)[] Terms =
        {
            (typeof(UiSponsorsBonusDescriptionView), "costLocalizationTerm", "UI/SPONSOR_BONUS_COST"),
            (typeof(UiRewardsSelectionView), "titleWeaponLocalization", "UI/REWARDS_TITLE_WEAPON"),
            (typeof(UiRewardsSelectionView), "titleSpecialLocalization", "UI/REWARDS_TITLE_SPECIAL"),
            (typeof(UiRewardsSelectionView), "titlePerkLocalization", "UI/REWARDS_TITLE_PERK"),
            (typeof(UiRewardSelectorView), "emptyLocalization", "UI/REWARD_EMPTY"),
            (typeof(UiBossPresentationView), "bossRankText", "UI/BOSS_RANK"),
            (typeof(UiBossPresentationView), "minibossRankText", "UI/MINIBOSS_RANK"),
            (typeof(UiItemCollectionCategoryWeaponPresenter), "nameLocalizationTerm", "UI/COLLECTION_WEAPONS"),
            (typeof(UiItemCollectionCategorySpecialsPresenter), "nameLocalizationTerm", "UI/COLLECTION_SPECIALS"),
            (typeof(UiItemCollectionCategoryPerksPresenter), "nameLocalizationTerm", "UI/COLLECTION_PERKS"),
            (typeof(UiItemCollectionCategoryPresenter), "levelPrefixText", "UI/LEVEL_FORMAT"),
        };

        /// <summary>Sets the term fields left empty on the screens under the canvas.</summary>
        private static void ScreenTerms(GameObject canvas)
        {
            foreach (Component c in canvas.GetComponentsInChildren<Component>(true))
            {
                foreach ((Type type, string field, string term) in Terms.Where(t => t.Type.IsInstanceOfType(c)))
                {
                    if (string.IsNullOrEmpty((string)Field(c, field).GetValue(c)))
                    {
                        Set(c, field, term);
                    }
                }
            }
        }

        /// <summary>The Animator Controller (game/Assets/Animators.json) of each screen's animator field.</summary>
        private static readonly (Type Type, string Field, string Controller)[] Animators =
        {
            (typeof(UiScreenView), "animator", "UiScreenAnimator"),
            (typeof(UiPausePresenter), "animator", "UiPauseAnimator"),
            (typeof(UiSettingsView), "animator", "UiPauseAnimator"),
            (typeof(UiBaseRunEndView), "animator", "UiRunEndAnimator"),
            (typeof(UiDialogueView), "animator", "UiDialogueAnimator"),
            (typeof(UiItemUnlockNotificationView), "animator", "UiItemUnlockNotificationAnimator"),
            (typeof(UiRewardSelectorView), "animator", "UiRewardSelectorAnimator"),
            (typeof(UiBossPresentationView), "animator", "UiBossPresentationAnimator"),
        };

        /// <summary>The state event names that the screens wait for, as their controllers report them.</summary>
        private static readonly (Type Type, string Field, string EventName)[] StateEvents =
        {
            (typeof(UiPausePresenter), "hiddenEventName", "hidden"),
            (typeof(UiSettingsView), "hiddenEventName", "hidden"),
            (typeof(UiBaseRunEndView), "showStatsEventName", "show_stats"),
        };

        /// <summary>
        /// Gives the screens' animators under the canvas their controllers (run on unscaled time, so they play while
        /// the game is paused) and sets the state event names left empty.
        /// </summary>
        private static void ScreenAnimators(GameObject canvas)
        {
            foreach (Component c in canvas.GetComponentsInChildren<Component>(true))
            {
                foreach ((Type type, string field, string controller) in Animators.Where(a => a.Type.IsInstanceOfType(c)))
                {
                    Animator animator = (Animator)Field(c, field).GetValue(c);
                    animator.runtimeAnimatorController = AssetFiles.Load<RuntimeAnimatorController>(controller);
                    animator.updateMode = AnimatorUpdateMode.UnscaledTime;
                }

                foreach ((Type type, string field, string eventName) in StateEvents.Where(e => e.Type.IsInstanceOfType(c)))
                {
                    if (string.IsNullOrEmpty((string)Field(c, field).GetValue(c)))
                    {
                        Set(c, field, eventName);
                    }
                }
            }
        }

        /// <summary>
        /// The item collection screen: one category panel per tab (weapons, specials, perks) inside the lists view's
        /// content, each laying its items out in columns made from a column prefab (item and empty-slot node prefabs).
        /// </summary>
        private static void ItemCollectionScreen(Component presenter)
        {
            Component view = Field(presenter, "collectionView").GetValue(presenter).As<Component>();
            Component lists = Field(view, "listsView").GetValue(view).As<Component>();
            Transform content = Field(lists, "contentRect").GetValue(lists).As<Transform>();

            UiCollectionColumnView columnPrefab;
            using (EngineLoop.AssetScope())
            {
                UICollectionItemNodeView item = Prefab<UICollectionItemNodeView>("CollectionItemNode", ("isVisitable", true));
                UICollectionItemNodeView empty = Prefab<UICollectionItemNodeView>("CollectionEmptyNode");
                columnPrefab = Prefab<UiCollectionColumnView>("CollectionColumn", ("collectionItemNodeViewPrefab", item), ("emptyItem", empty));
            }

            List<UiItemCollectionCategoryPresenter> categories = new List<UiItemCollectionCategoryPresenter>();
            foreach (Type type in new[] { typeof(UiItemCollectionCategoryWeaponPresenter), typeof(UiItemCollectionCategorySpecialsPresenter), typeof(UiItemCollectionCategoryPerksPresenter) })
            {
                GameObject go = ChildOf(content, type.Name);
                UiItemCollectionCategoryView categoryView = Add<UiItemCollectionCategoryView>(ChildOf(go.transform, "CategoryView"), ("columnViewPrefab", columnPrefab));
                AutoFill(categoryView);
                UiItemCollectionCategoryPresenter category = (UiItemCollectionCategoryPresenter)go.AddComponent(type);
                Set(category, "collectionCategoryView", categoryView);
                AutoFill(category);
                categories.Add(category);
            }

            Set(presenter, "categoryPresenters", categories);
            // The screen's hint: the back button's icon.
            Set(presenter, "buttonHints", new List<BaseHintView> { ImageHint(presenter.gameObject, "BackHint", Actions.UICANCEL) });
        }

        /// <summary>
        /// The sponsors screen: one column per sponsor made from a column prefab (rows from the even and odd row
        /// prefabs).
        /// </summary>
        private static void SponsorsScreen(Component presenter)
        {
            Component view = Field(presenter, "managementView").GetValue(presenter).As<Component>();
            UnityEngine.Object.DestroyImmediate(Field(view, "tiersViewPrefab").GetValue(view).As<Component>().gameObject);
            using (EngineLoop.AssetScope())
            {
                UiSponsorBonusView row = Prefab<UiSponsorBonusView>("SponsorBonus");
                UiSponsorBonusView oddRow = Prefab<UiSponsorBonusView>("SponsorBonusOdd");
                Set(view, "tiersViewPrefab", Prefab<UiSponsorTiersView>("SponsorTiers", ("sponsorBonusViewPrefab", row), ("sponsorBonusViewOddPrefab", oddRow)));
            }

            // The description's hint is one of the screen's button hints, so it shows the controlling player's button.
            Component description = Field(view, "descriptionView").GetValue(view).As<Component>();
            BaseHintView descriptionHint = Field(description, "descriptionHint").GetValue(description).As<BaseHintView>();
            // It names the button that activates the bonus.
            Set(descriptionHint, "hintAction", (int)Actions.UISELECT);
            Field(descriptionHint, "hintText").GetValue(descriptionHint).As<TMPro.TMP_Text>().text = "{0}";
            Set(presenter, "buttonHints", new List<BaseHintView> { descriptionHint });
        }

        /// <summary>A UI prefab (make it inside EngineLoop.AssetScope) with the given serialized fields, the rest blank.</summary>
        private static T Prefab<T>(string name, params (string Name, object Value)[] fields) where T : Component
        {
            T c = Add<T>(new GameObject(name, typeof(RectTransform)), fields);
            AutoFill(c);
            return c;
        }

        /// <summary>
        /// The settings screen: its view holds the volume sliders (steps of 0.1), the language and resolution scrolls,
        /// and the full-screen and vibration toggles.
        /// </summary>
        private static void SettingsScreen(GameObject canvas)
        {
            GameObject go = new GameObject(nameof(UiSettingsPresenter), typeof(RectTransform));
            go.transform.SetParent(canvas.transform, false);
            UiSettingsPresenter presenter = go.AddComponent<UiSettingsPresenter>();

            GameObject viewObject = new GameObject("SettingsView", typeof(RectTransform));
            viewObject.transform.SetParent(canvas.transform, false);
            UiSettingsView view = viewObject.AddComponent<UiSettingsView>();
            foreach (string container in new[] { "gamepadContainer", "keyboardContainer" })
            {
                GameObject c = new GameObject(container, typeof(RectTransform));
                c.transform.SetParent(viewObject.transform, false);
                Set(view, container, c.transform);
                // The controls overlay lists the buttons of the pad and of the keyboard.
                ControlsHints(c, container == "gamepadContainer" ? Rewired.ControllerType.Joystick : Rewired.ControllerType.Keyboard);
            }

            AutoFill(view);
            List<UiSettingsBasicElement> elements = new List<UiSettingsBasicElement>();
            foreach (AudioType type in new[] { AudioType.Music, AudioType.Effects })
            {
                UiSettingsAudioSliderElement slider = Child<UiSettingsAudioSliderElement>(viewObject, type + "Volume");
                Set(slider, "type", type);
                Set(slider, "changeIncrement", 0.1f);
                elements.Add(slider);
            }

            UiSettingsItem item;
            using (EngineLoop.AssetScope())
            {
                item = Prefab<UiSettingsItem>("SettingsItem");
            }

            elements.Add(ScrollElement<UiSettingsLanguageScrollElement>(viewObject, "Language", item));
            elements.Add(ScrollElement<UiSettingsResolutionScrollElement>(viewObject, "Resolution", item));
            elements.Add(Child<UiSettingsFullScreenToggleElement>(viewObject, "FullScreen"));
            elements.Add(Add<UiSettingsControlsButtonElement>(ChildOf(viewObject.transform, "Controls"), ("settingsView", view)));
            AutoFill(elements.Last());
            elements.Add(Child<UiSettingsVibrationToggleElement>(viewObject, "Vibration"));
            // The screen's hints: select and back.
            Set(presenter, "buttonHints", new List<BaseHintView> { Hint(viewObject, "SelectHint", Actions.UISELECT), Hint(viewObject, "BackHint", Actions.UICANCEL) });
            Set(presenter, "settingsView", view);
            Set(presenter, "elements", elements);
            AutoFill(presenter);
            // The presenter switches its own object off when it wakes: the view, with the rows, sits beside it and
            // starts hidden until the presenter shows it.
            viewObject.SetActive(false);
        }

        /// <summary>A settings row that scrolls through options: its snap scroll's ScrollRect content gets an item per option.</summary>
        private static T ScrollElement<T>(GameObject parent, string name, UiSettingsItem itemPrefab) where T : UiSettingsBasicElement
        {
            T element = Add<T>(ChildOf(parent.transform, name), ("itemPrefab", itemPrefab));
            AutoFill(element);
            Component scroll = Field(element, "scroll").GetValue(element).As<Component>();
            scroll.gameObject.AddComponent<UnityEngine.UI.ScrollRect>().content = ChildOf(scroll.transform, "Content").transform as RectTransform;
            return element;
        }

        private static T Child<T>(GameObject parent, string name) where T : Component
        {
            T c = ChildOf(parent.transform, name).AddComponent<T>();
            AutoFill(c);
            return c;
        }

        /// <summary>A child object; under a UI object (RectTransform) it is a UI object too.</summary>
        private static GameObject ChildOf(Transform parent, string name)
        {
            GameObject go = parent is RectTransform ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
            go.transform.SetParent(parent, false);
            return go;
        }

        /// <summary>Adds a behaviour and sets its serialized fields (Awake runs after the scene is built).</summary>
        public static T Add<T>(GameObject go, params (string Name, object Value)[] fields) where T : Component
        {
            T c = go.AddComponent<T>();
            foreach ((string name, object value) in fields)
            {
                Set(c, name, value);
            }

            return c;
        }

        public static void Set(object target, string name, object value)
        {
            FieldInfo f = Field(target, name) ?? throw new MissingFieldException(target.GetType().FullName, name);
            f.SetValue(target, value);
        }

        private static FieldInfo Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, FieldFlags);
                if (f != null)
                {
                    return f;
                }
            }

            return null;
        }

        private static T As<T>(this object o) where T : class => o as T;

        /// <summary>
        /// What a scene author would have wired: every unset serialized reference of the component gets a blank of its
        /// type (a child object with the component, a ScriptableObject, a placeholder asset), empty arrays/lists and
        /// new [Serializable] values; components made so are filled the same way, a few levels deep.
        /// </summary>
        public static void AutoFill(Component component, int depth = 4)
        {
            if (depth <= 0 || component == null)
            {
                return;
            }

            AssetFiles.ApplyUnityDefaults(component);

            for (Type t = component.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(FieldFlags))
                {
                    if (f.IsStatic || f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField)) || f.GetCustomAttributes().Any(a => a.GetType().Name == "OdinSerializeAttribute")))
                    {
                        continue;
                    }

                    object value = f.GetValue(component);
                    if (value != null && !(value is UnityEngine.Object) && f.FieldType.IsDefined(typeof(SerializableAttribute), false))
                    {
                        AutoFillNested(value, component, depth - 1);
                    }

                    if (value is UnityEngine.Object uo ? uo : value != null)
                    {
                        continue;
                    }

                    object blank = Blank(f.FieldType, f.Name, component, depth);
                    if (blank != null)
                    {
                        f.SetValue(component, blank);
                    }
                }
            }
        }

        /// <summary>The unset scene references (components, objects) of a [Serializable] class a component holds.</summary>
        private static void AutoFillNested(object holder, Component owner, int depth)
        {
            foreach (FieldInfo f in holder.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType)
                    && !(f.GetValue(holder) is UnityEngine.Object o && o))
                {
                    object blank = Blank(f.FieldType, f.Name, owner, depth);
                    if (blank != null)
                    {
                        f.SetValue(holder, blank);
                    }
                }
            }
        }

        private static object Blank(Type type, string name, Component owner, int depth)
        {
            if (type == typeof(GameObject))
            {
                GameObject go = ChildOf(owner.transform, name);
                return go;
            }

            if (type == typeof(Transform) || type == typeof(RectTransform))
            {
                GameObject go = ChildOf(owner.transform, name);
                // Under a UI object the child already is one (a second RectTransform would hang outside the hierarchy).
                return type == typeof(RectTransform) ? go.transform as RectTransform ?? go.AddComponent<RectTransform>() : go.transform;
            }

            if (typeof(Component).IsAssignableFrom(type) && type.IsAbstract)
            {
                // The scene holds some concrete subclass: take the first one.
                type = type.Assembly.GetTypes().Where(x => type.IsAssignableFrom(x) && !x.IsAbstract && !x.IsGenericTypeDefinition)
                    .OrderBy(x => x.FullName, StringComparer.Ordinal).FirstOrDefault();
                if (type == null)
                {
                    return null;
                }
            }

            if (typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = ChildOf(owner.transform, name);
                Component c = go.AddComponent(type);
                AutoFill(c, depth - 1);
                return c;
            }

            if (typeof(UnityEngine.Object).IsAssignableFrom(type) && !type.IsAbstract)
            {
                return AssetFiles.Placeholder(type, name);
            }

            if (type == typeof(string))
            {
                return string.Empty;
            }

            if (type.IsArray)
            {
                return Array.CreateInstance(type.GetElementType(), 0);
            }

            if (type.IsGenericType && !type.IsInterface && typeof(IEnumerable).IsAssignableFrom(type))
            {
                return Activator.CreateInstance(type);
            }

            if (type.IsClass && !type.IsAbstract && type.IsSerializable && type.GetConstructor(Type.EmptyTypes) != null)
            {
                return Activator.CreateInstance(type);
            }

            return null;
        }
    }

    /// <summary>
    /// Stands for the starting animation set on a Spine component in the scene (the Spine stand-in has no such
    /// field): plays one non-looping animation when the object starts.
    /// </summary>
    public class SpineStartingAnimation : MonoBehaviour
    {
        [SerializeField] private string animationName = "animation";

        private void Start()
        {
            Spine.Unity.SkeletonGraphic graphic = GetComponent<Spine.Unity.SkeletonGraphic>();
            graphic?.AnimationState.SetAnimation(0, animationName, false);
        }
    }

    /// <summary>
    /// Stands for a scene object linked to an entity by the Entitas view-link plug-in (no creator in the game code):
    /// on Start it creates a game entity for this object (ViewInstance, Position, and an InputControllerId when set),
    /// so ViewCreateSystem links it and adds its view components (SkinSwitcherView, ReadyAreaView, SponsorsStandView).
    /// </summary>
    public class SceneEntityCreator : MonoBehaviour
    {
        [SerializeField] private int inputControllerId = -1;

        private void Start()
        {
            GameEntity entity = Contexts.sharedInstance.game.CreateEntity();
            entity.AddViewInstance(gameObject);
            entity.AddPosition(transform.position);
            if (inputControllerId >= 0)
            {
                entity.AddInputControllerId(inputControllerId);
            }
        }
    }
}
