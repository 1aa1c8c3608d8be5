/*
 * Scene names as string constants for initialization, loading, lobby, gameplay and tutorial;
 * loading a scene by name needs each to match a scene in the build exactly.
 */
using UnityEngine.SceneManagement;

namespace Velravex {
    public static class ScenesConstants {
        public const string InitializationSceneName = "Initialization";
        public const string LoadingSceneName = "Loading";
        public const string LobbySceneName = "Lobby";
        public const string GameplaySceneName = "Gameplay";
        public const string TutorialSceneName = "Tutorial";
    }
}
