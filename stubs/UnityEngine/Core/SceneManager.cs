// Stand-in for UnityEngine.SceneManagement (Unity engine): Scene, LoadSceneMode and SceneManager.
// Scenes are names; the host builds a scene's objects through the SceneManager.SceneLoader hook.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1,
    }

    internal sealed class SceneData
    {
        private static int nextHandle;

        public readonly string name;
        public readonly int handle = ++nextHandle;
        public bool isLoaded;

        public SceneData(string name)
        {
            this.name = name;
        }
    }

    public struct Scene : IEquatable<Scene>
    {
        internal readonly SceneData data;

        internal Scene(SceneData data)
        {
            this.data = data;
        }

        public string name
        {
            get { return data?.name; }
        }

        public bool isLoaded
        {
            get { return data != null && data.isLoaded; }
        }

        public int handle
        {
            get { return data?.handle ?? 0; }
        }

        public bool IsValid()
        {
            return data != null;
        }

        public GameObject[] GetRootGameObjects()
        {
            return data == null ? new GameObject[0] : EngineLoop.RootsOf(data).ToArray();
        }

        public bool Equals(Scene other)
        {
            return ReferenceEquals(data, other.data);
        }

        public override bool Equals(object obj)
        {
            return obj is Scene other && Equals(other);
        }

        public override int GetHashCode()
        {
            return handle;
        }

        public static bool operator ==(Scene a, Scene b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(Scene a, Scene b)
        {
            return !a.Equals(b);
        }
    }

    public static class SceneManager
    {
        /// <summary>
        /// Stand-in hook set by the host: builds the objects of the scene being loaded (scene.name tells which).
        /// GameObjects created during the call belong to that scene; their Awake/OnEnable run after the call returns.
        /// Unset: scenes load empty.
        /// </summary>
        public static Action<Scene> SceneLoader;

        private static readonly List<SceneData> loaded = new List<SceneData>();
        private static readonly List<PendingOperation> pendingOperations = new List<PendingOperation>();
        private static SceneData active;
        private static SceneData loading;
        private static SceneData dontDestroyOnLoad;

        internal static SceneData SceneForNewObjects
        {
            get { return loading ?? active; }
        }

        internal static SceneData DontDestroyOnLoadScene
        {
            get { return dontDestroyOnLoad ??= new SceneData("DontDestroyOnLoad") { isLoaded = true }; }
        }

        public static int sceneCount
        {
            get { return loaded.Count; }
        }

        public static Scene GetSceneAt(int index)
        {
            if (index < 0 || index >= loaded.Count)
            {
                throw new ArgumentException("Invalid scene index " + index);
            }

            return new Scene(loaded[index]);
        }

        public static Scene GetActiveScene()
        {
            return new Scene(active);
        }

        public static bool SetActiveScene(Scene scene)
        {
            if (scene.data == null || !loaded.Contains(scene.data))
            {
                return false;
            }

            active = scene.data;
            return true;
        }

        public static Scene GetSceneByName(string name)
        {
            return new Scene(Find(name));
        }

        /// <summary>Loads at once (Unity waits for the next frame; the host uses this to start the first scene).</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            Load(sceneName, mode);
        }

        /// <summary>The load happens at the start of the next EngineLoop.Frame (held while allowSceneActivation is false).</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            AsyncOperation op = new AsyncOperation();
            pendingOperations.Add(new PendingOperation { Operation = op, Name = sceneName, Mode = mode, Load = true });
            return op;
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            if (Find(sceneName) == null)
            {
                Debug.LogError("Scene to unload is invalid: " + sceneName);
                return null;
            }

            AsyncOperation op = new AsyncOperation();
            // Unloading the last loaded scene is queued like any other here, and it can leave no
            // scene loaded or active. Unity refuses to unload the last scene, reports it and
            // returns null.
            pendingOperations.Add(new PendingOperation { Operation = op, Name = sceneName });
            return op;
        }

        // ---- engine ----

        internal static void ProcessPending()
        {
            while (pendingOperations.Count > 0)
            {
                PendingOperation next = pendingOperations[0];
                if (next.Load && !next.Operation.allowSceneActivation)
                {
                    next.Operation.progress = 0.9f;
                    return;
                }

                pendingOperations.RemoveAt(0);
                if (next.Load)
                {
                    Load(next.Name, next.Mode);
                }
                else
                {
                    Unload(Find(next.Name));
                }

                next.Operation.Complete();
            }
        }

        internal static void Reset()
        {
            loaded.Clear();
            pendingOperations.Clear();
            active = null;
            loading = null;
            dontDestroyOnLoad = null;
        }

        private static SceneData Find(string name)
        {
            foreach (SceneData s in loaded)
            {
                if (s.name == name)
                {
                    return s;
                }
            }

            return null;
        }

        private static void Load(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (SceneData s in loaded.ToArray())
                {
                    Unload(s);
                }
            }

            SceneData scene = new SceneData(sceneName) { isLoaded = true };
            loaded.Add(scene);
            if (active == null || mode == LoadSceneMode.Single)
            {
                active = scene;
            }

            SceneData previous = loading;
            loading = scene;
            EngineLoop.BeginDefer();
            try
            {
                SceneLoader?.Invoke(new Scene(scene));
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            finally
            {
                EngineLoop.EndDefer();
                loading = previous;
            }
        }

        private static void Unload(SceneData scene)
        {
            if (scene == null || !loaded.Remove(scene))
            {
                return;
            }

            scene.isLoaded = false;
            foreach (GameObject root in EngineLoop.RootsOf(scene))
            {
                Object.DestroyImmediate(root);
            }

            if (active == scene)
            {
                active = loaded.Count > 0 ? loaded[0] : null;
            }
        }

        private sealed class PendingOperation
        {
            public AsyncOperation Operation;
            public string Name;
            public LoadSceneMode Mode;
            public bool Load;
        }
    }
}
