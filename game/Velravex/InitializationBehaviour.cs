/*
 * Start runs as a coroutine for the splash flow. It picks Tutorial or Lobby depending on whether
 * the tutorial is done, waits for the splash title, then loads that scene additively and waits for
 * the state's scene-ready flag. While it waits for the first User entity, the non-user input opens
 * the Discord link, and also the Steam link in demo builds. It then unhooks both, hides the splash
 * and requests the music playlist named after the scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Velravex {
    public class InitializationBehaviour : MonoBehaviour {
        [SerializeField] private SplashView splashView;

        private IEnumerator Start() {
            var tutorialService = Contexts.sharedInstance.state.tutorialService.Value;
            // The same scene name is later used as the playlist key.
            string sceneToLoad = tutorialService.IsTutorialCompleted ? "Lobby" : "Tutorial";

            var usersGroup = Contexts.sharedInstance.state.GetGroup(StateMatcher.User);

            while (!splashView.IsTitleVisible) {
                yield return null;
            }

            var loadingSceneOperation = SceneManager.LoadSceneAsync(sceneToLoad, LoadSceneMode.Additive);
            yield return loadingSceneOperation;

            while (!Contexts.sharedInstance.state.isSceneReady) {
                yield return null;
            }
            
            splashView.ActivateAnyButtonText();
            
            var uiInput = Contexts.sharedInstance.input.nonUserInput.Value;

            uiInput.OnUiDiscord += ProjectHelper.OpenDiscordLink;
                        
            if (ContentHelper.IsDemoBuild) {
                uiInput.OnUiSteam += ProjectHelper.OpenSteamLink;
            }

            // Continues only once at least one User entity exists in the state context.
            while (usersGroup.count <= 0) {
                yield return null;
            }
            
            uiInput.OnUiDiscord -= ProjectHelper.OpenDiscordLink;
            // Removing a handler that was never added (non-demo builds) does nothing in C#.
            uiInput.OnUiSteam -= ProjectHelper.OpenSteamLink;

            splashView.Hide();
            
            AudioWrapper.MusicPlaylistChangeRequest(sceneToLoad);
        }
    }
}
