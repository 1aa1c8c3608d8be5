using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Runs one set of systems while its scene object lives: built and initialized in Awake, executed and
    /// cleaned up every frame, torn down on destroy. The first controller to wake on the shared contexts sets the
    /// project up on them.
    /// </summary>
    public abstract class ContextController : MonoBehaviour
    {
        private static Contexts setUpContexts;

        [SerializeField] private SettingsRegistry settingsRegistry;

        private Systems systems;

        protected virtual void Awake()
        {
            SetUpProject(Contexts.sharedInstance);
            systems = CreateSystems(Contexts.sharedInstance);
            systems.Initialize();
        }

        protected virtual void Update()
        {
            systems.Execute();
            systems.Cleanup();
        }

        protected virtual void OnDestroy()
        {
            if (systems == null)
            {
                return;
            }

            systems.TearDown();
            systems.DeactivateReactiveSystems();
            systems.ClearReactiveSystems();
        }

        protected abstract Systems CreateSystems(Contexts contexts);

        /// <summary>
        /// Registers the settings and creates the services kept on the state context, once for the shared
        /// contexts; each service's constructor reads only what is created before it, storage first.
        /// </summary>
        protected void SetUpProject(Contexts contexts)
        {
            if (setUpContexts == contexts)
            {
                return;
            }

            setUpContexts = contexts;
            StateContext state = contexts.state;
            state.SetStorage(new FileStorage());
            new SettingsRegistryService().RegisterSettings(contexts, settingsRegistry);
            state.SetAchievementsService(new MockAchievementsService(contexts));
            state.SetGameSettingsService(new GameSettingsService(contexts));
            state.SetAnalyticsService(new AnalyticsService(contexts));
            state.SetLevelsService(new LevelsService(contexts));
            state.SetPerkCoinsService(new PerkCoinsService(contexts));
            state.SetPerksService(new PerksService(contexts));
            state.SetSpecialsService(new SpecialsService(contexts));
            state.SetWeaponsService(new WeaponsService(contexts));
            state.SetSponsorsService(new SponsorsService(contexts));
            state.SetFameService(new FameService(contexts));
            state.SetTrophiesService(new TrophiesService(contexts));
            state.SetTutorialService(new TutorialService(contexts));
            state.SetVibrationService(new VibrationService());
            CoroutineProcessor coroutineProcessor = new GameObject("CoroutineProcessor").AddComponent<CoroutineProcessor>();
            DontDestroyOnLoad(coroutineProcessor.gameObject);
            state.SetCoroutineProcessor(coroutineProcessor);
            state.SetLikeVault(0);
        }
    }
}
