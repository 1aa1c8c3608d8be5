/*
 * Reacts to a load-scene request by running a coroutine that swaps scenes behind a loading screen.
 * The coroutine adds the Loading scene and waits for its LoadingBehaviour to finish showing. If an
 * earlier scene was present, it unloads the scene at index 1. It then adds the requested scene,
 * waits until isSceneReady is set, and hides the loading screen. Finally it unloads Loading and
 * makes the scene at index 1 active.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Velravex
{
    public class ScenesManagementLoadSceneSystem : ReactiveSystem<StateEntity>
    {
        private readonly CoroutineProcessor coroutineProcessor;
        private readonly StateContext stateContext;

        public ScenesManagementLoadSceneSystem(Contexts contexts) : base(contexts.state)
        {
            stateContext = contexts.state;
            coroutineProcessor = contexts.state.coroutineProcessor.Value;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) =>
            context.CreateCollector(StateMatcher.LoadSceneRequest.Added());

        protected override bool Filter(StateEntity entity) => entity.hasLoadSceneRequest;

        protected override void Execute(List<StateEntity> entities)
        {
            // Single throws if more than one request is collected in the same batch.
            StateEntity request = entities.Single();
            coroutineProcessor.StartCoroutine(LoadNewScene(request));
        }

        private IEnumerator LoadNewScene(StateEntity request)
        {
            // Counted before Loading is added, so a count above 1 means a scene besides the first
            // was already loaded.
            int scenesCount = SceneManager.sceneCount;
            yield return coroutineProcessor.StartCoroutine(LoadScene("Loading"));

            LoadingBehaviour loadingBehaviour = Object.FindObjectOfType<LoadingBehaviour>();
            while (!loadingBehaviour.IsShowingDone)
            {
                yield return null;
            }

            if (scenesCount > 1)
            {
                yield return coroutineProcessor.StartCoroutine(UnloadScene(SceneManager.GetSceneAt(1).name));
                yield return null;
            }

            // Cleared before the load so that a flag left set by the previous scene cannot end the
            // wait below at once.
            stateContext.isSceneReady = false;
            yield return coroutineProcessor.StartCoroutine(LoadScene(request.loadSceneRequest.SceneName));

            while (!stateContext.isSceneReady)
            {
                yield return null;
            }

            yield return null;

            loadingBehaviour.Hide();

            while (!loadingBehaviour.IsHidingDone)
            {
                yield return null;
            }

            yield return coroutineProcessor.StartCoroutine(UnloadScene("Loading"));
            SceneManager.SetActiveScene(SceneManager.GetSceneAt(1));
            yield return null;
        }

        private IEnumerator LoadScene(string sceneName)
        {
            // A playlist change is requested for every load, including the Loading scene.
            AudioWrapper.MusicPlaylistChangeRequest(sceneName);
            AsyncOperation sceneLoadOperation = SceneManager.LoadSceneAsync(sceneName, LoadSceneMode.Additive);
            yield return sceneLoadOperation;
        }

        private IEnumerator UnloadScene(string sceneName)
        {
            AsyncOperation sceneLoadOperation = SceneManager.UnloadSceneAsync(sceneName);
            yield return sceneLoadOperation;
        }
    }
}
