// Stand-in only (no Unity counterpart): the engine loop that drives UnityEngine stand-in objects.
//
// Host/test API:
//   EngineLoop.Frame()              runs one frame, in Unity's order:
//                                     1. Time advances by FrameDeltaTime (Time.deltaTime = FrameDeltaTime * Time.timeScale)
//                                     2. scene loads/unloads asked for since the last frame (SceneManager.LoadSceneAsync, ...)
//                                     3. Start of behaviours not yet started (IEnumerator Start runs as a coroutine)
//                                     4. Update of active enabled behaviours, ordered by ExecutionOrder then creation
//                                     5. coroutines (yield null, WaitForSeconds, WaitForSecondsRealtime, AsyncOperation,
//                                        nested Coroutine / IEnumerator)
//                                     6. the Tick event (tween runners hook in here)
//                                     7. LateUpdate
//                                     8. Destroy() requests that are due (OnDisable, OnDestroy, then the objects equal null)
//   EngineLoop.Frames(n)            runs n frames.
//   EngineLoop.FrameDeltaTime       seconds per frame (default 1/60).
//   EngineLoop.ExecutionOrder       optional Func<Type,int>: lower runs first (Start, Update, LateUpdate).
//   EngineLoop.Tick                 event raised once a frame after coroutines, before LateUpdate.
//   EngineLoop.AssetScope()         using-scope: GameObjects made inside are prefab assets (no messages, no scene,
//                                   not found by FindObjectOfType); Instantiate them to get live copies.
//   EngineLoop.DeferAwake()         using-scope: Awake/OnEnable of objects made or activated inside run when the
//                                   outermost scope ends (like a scene load: fields are set before Awake).
//   EngineLoop.Reset()              forgets every object without messages, clears scenes and resets Time.
// Awake/OnEnable run when an active object gets a behaviour (AddComponent, Instantiate) or becomes active
// (SetActive, SetParent, enabled = true); OnDisable when it stops being active and enabled. A ParticleSystem plays on
// awake at the same points (at once, even where the behaviours' messages are held back).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        /// <summary>
        /// Every frame advances time by this fixed step, whereas Unity measures the real time that
        /// passed between frames.
        /// </summary>
        public static float FrameDeltaTime = 1f / 60f;

        public static Func<Type, int> ExecutionOrder;

        public static event Action Tick;

        /// <summary>Raised by Reset, so other stand-ins (the tween runner) drop their running work too.</summary>
        internal static event Action Resetting;

        internal static int AssetDepth;
        private static int deferDepth;
        private static int sequence;

        private static readonly HashSet<GameObject> live = new HashSet<GameObject>(ReferenceEqualityComparer.Instance);
        private static readonly List<Object> pending = new List<Object>();
        private static readonly List<MonoBehaviour> startQueue = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> updateList = new List<MonoBehaviour>();
        private static bool updateListDirty;
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, double>> destroyQueue = new List<KeyValuePair<Object, double>>();
        private static readonly Dictionary<Type, int> orderCache = new Dictionary<Type, int>();

        // ---- public API ----

        public static void Frame()
        {
            // No FixedUpdate, physics or rendering step runs in this frame, unlike Unity's player
            // loop.
            Time.Advance(FrameDeltaTime);
            SceneManager.ProcessPending();
            RunStarts();

            SortUpdateList();
            foreach (MonoBehaviour mb in updateList.ToArray())
            {
                if (mb.enabledCalled && !mb.destroyed && mb.started)
                {
                    Invoke(mb, ref mb.updateCall, Messages.For(mb.GetType()).Update);
                }
            }

            RunCoroutines();
            Tick?.Invoke();

            foreach (MonoBehaviour mb in updateList.ToArray())
            {
                if (mb.enabledCalled && !mb.destroyed && mb.started)
                {
                    Invoke(mb, ref mb.lateUpdateCall, Messages.For(mb.GetType()).LateUpdate);
                }
            }

            ProcessDestroys();
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Frame();
            }
        }

        public static IDisposable AssetScope()
        {
            AssetDepth++;
            return new Scope(() => AssetDepth--);
        }

        public static IDisposable DeferAwake()
        {
            BeginDefer();
            return new Scope(EndDefer);
        }

        public static void Reset()
        {
            foreach (GameObject go in live)
            {
                go.destroyed = true;
                foreach (Component c in go.components)
                {
                    c.destroyed = true;
                }
            }

            foreach (Coroutine c in coroutines)
            {
                c.finished = true;
            }

            live.Clear();
            pending.Clear();
            startQueue.Clear();
            updateList.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            orderCache.Clear();
            AssetDepth = 0;
            deferDepth = 0;
            Time.Reset();
            SceneManager.Reset();
            Resetting?.Invoke();
        }

        // ---- registry ----

        internal static int NextSequence()
        {
            return ++sequence;
        }

        internal static void Register(GameObject go)
        {
            live.Add(go);
        }

        internal static IEnumerable<Object> FindLive(Type type)
        {
            bool wantsGameObject = type == typeof(GameObject);
            foreach (GameObject go in new List<GameObject>(live))
            {
                if (go.destroyed || !go.activeInHierarchy)
                {
                    continue;
                }

                if (wantsGameObject)
                {
                    yield return go;
                    continue;
                }

                foreach (Component c in go.components.ToArray())
                {
                    if (type.IsInstanceOfType(c) && !c.destroyed)
                    {
                        yield return c;
                    }
                }
            }
        }

        internal static List<GameObject> RootsOf(SceneData scene)
        {
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject go in live)
            {
                if (!go.destroyed && go.transformComponent.parentTransform == null && go.sceneData == scene)
                {
                    roots.Add(go);
                }
            }

            roots.Sort((a, b) => a.instanceId.CompareTo(b.instanceId));
            return roots;
        }

        // ---- lifecycle ----

        internal static void BeginDefer()
        {
            deferDepth++;
        }

        internal static void EndDefer()
        {
            if (deferDepth > 0)
            {
                deferDepth--;
            }

            while (deferDepth == 0 && pending.Count > 0)
            {
                Object[] batch = pending.ToArray();
                pending.Clear();
                foreach (Object o in batch)
                {
                    if (o is Component c)
                    {
                        Refresh(c);
                    }
                    else if (o is ScriptableObject so)
                    {
                        RefreshAsset(so);
                    }
                }
            }
        }

        internal static void RefreshHierarchy(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                Refresh(c);
            }

            foreach (Transform child in go.transformComponent.children.ToArray())
            {
                RefreshHierarchy(child.gameObjectRef);
            }
        }

        /// <summary>Brings a behaviour's messages in line with its state: Awake once, OnEnable/OnDisable on change.</summary>
        internal static void Refresh(Component c)
        {
            if (c is ParticleSystem particles)
            {
                particles.Refresh();
                return;
            }

            MonoBehaviour mb = c as MonoBehaviour;
            GameObject go = c.gameObjectRef;
            if (mb == null || mb.destroyed || go == null || go.isAsset)
            {
                return;
            }

            if (deferDepth > 0)
            {
                pending.Add(mb);
                return;
            }

            Messages m = Messages.For(mb.GetType());
            bool activeNow = go.activeInHierarchy;
            if (activeNow && !mb.awoken)
            {
                mb.awoken = true;
                Call(mb, m.Awake);
                if (mb.destroyed || mb.destroying)
                {
                    return;
                }

                activeNow = go.activeInHierarchy;
            }

            bool shouldBeEnabled = activeNow && mb.enabled;
            if (shouldBeEnabled && !mb.enabledCalled)
            {
                mb.enabledCalled = true;
                if (!mb.started && !mb.startQueued)
                {
                    mb.startQueued = true;
                    startQueue.Add(mb);
                }

                if (!mb.inUpdateList && (m.Update != null || m.LateUpdate != null))
                {
                    mb.inUpdateList = true;
                    updateList.Add(mb);
                    updateListDirty = true;
                }

                Call(mb, m.OnEnable);
            }
            else if (!shouldBeEnabled && mb.enabledCalled)
            {
                mb.enabledCalled = false;
                Call(mb, m.OnDisable);
            }

            if (!activeNow && mb.coroutines != null)
            {
                mb.StopAllCoroutines();
            }
        }

        /// <summary>Awake and OnEnable of a ScriptableObject (on CreateInstance or Instantiate).</summary>
        internal static void RefreshAsset(ScriptableObject so)
        {
            if (deferDepth > 0)
            {
                pending.Add(so);
                return;
            }

            Messages m = Messages.For(so.GetType());
            if (!so.awoken)
            {
                so.awoken = true;
                Call(so, m.Awake);
            }

            if (!so.enabledCalled && !so.destroyed)
            {
                so.enabledCalled = true;
                Call(so, m.OnEnable);
            }
        }

        private static void RunStarts()
        {
            while (startQueue.Count > 0)
            {
                List<MonoBehaviour> batch = new List<MonoBehaviour>(startQueue);
                startQueue.Clear();
                batch.Sort(CompareOrder);
                foreach (MonoBehaviour mb in batch)
                {
                    mb.startQueued = false;
                    if (mb.started || mb.destroyed || !mb.enabledCalled)
                    {
                        continue;
                    }

                    mb.started = true;
                    object result = Call(mb, Messages.For(mb.GetType()).Start);
                    if (result is IEnumerator routine && !mb.destroyed)
                    {
                        mb.StartCoroutine(routine);
                    }
                }
            }
        }

        /// <summary>
        /// Only the ExecutionOrder hook is consulted here, so a DefaultExecutionOrder attribute or
        /// Unity's Script Execution Order settings have no effect; without the hook every type gets
        /// 0 and the creation sequence alone decides the order.
        /// </summary>
        private static int OrderOf(Type type)
        {
            if (ExecutionOrder == null)
            {
                return 0;
            }

            if (!orderCache.TryGetValue(type, out int order))
            {
                order = ExecutionOrder(type);
                orderCache[type] = order;
            }

            return order;
        }

        private static int CompareOrder(MonoBehaviour a, MonoBehaviour b)
        {
            int c = OrderOf(a.GetType()).CompareTo(OrderOf(b.GetType()));
            return c != 0 ? c : a.sequence.CompareTo(b.sequence);
        }

        private static void SortUpdateList()
        {
            int removed = updateList.RemoveAll(mb =>
            {
                bool drop = mb.destroyed;
                if (drop)
                {
                    mb.inUpdateList = false;
                }

                return drop;
            });
            if (updateListDirty || removed > 0)
            {
                updateList.Sort(CompareOrder);
                updateListDirty = false;
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine(owner, routine);
            owner.coroutines ??= new List<Coroutine>();
            owner.coroutines.Add(c);
            coroutines.Add(c);
            c.Step();
            return c;
        }

        private static void RunCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.finished)
                {
                    continue;
                }

                if (c.owner.destroyed || !c.owner.gameObjectRef.activeInHierarchy)
                {
                    c.Stop();
                    continue;
                }

                if (c.Ready())
                {
                    c.Step();
                }
            }

            coroutines.RemoveAll(c => c.finished);
        }

        // ---- destruction ----

        internal static void QueueDestroy(Object obj, float delay)
        {
            destroyQueue.Add(new KeyValuePair<Object, double>(obj, Time.timeD + delay));
        }

        private static void ProcessDestroys()
        {
            bool any = true;
            while (any)
            {
                any = false;
                for (int i = 0; i < destroyQueue.Count; i++)
                {
                    KeyValuePair<Object, double> entry = destroyQueue[i];
                    if (entry.Value <= Time.timeD + 1e-6)
                    {
                        destroyQueue.RemoveAt(i);
                        i--;
                        any = true;
                        if (!entry.Key.destroyed)
                        {
                            entry.Key.DestroyNow();
                        }
                    }
                }
            }
        }

        internal static void DestroyHierarchy(GameObject root)
        {
            List<GameObject> all = new List<GameObject>();
            Collect(root, all);
            foreach (GameObject go in all)
            {
                go.destroying = true;
            }

            foreach (GameObject go in all)
            {
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour mb && mb.enabledCalled && !mb.destroyed)
                    {
                        mb.enabledCalled = false;
                        Call(mb, Messages.For(mb.GetType()).OnDisable);
                    }
                }
            }

            foreach (GameObject go in all)
            {
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed)
                    {
                        mb.destroying = true;
                        Call(mb, Messages.For(mb.GetType()).OnDestroy);
                    }
                }
            }

            foreach (GameObject go in all)
            {
                foreach (Component c in go.components)
                {
                    if (c is MonoBehaviour mb)
                    {
                        mb.StopAllCoroutines();
                    }

                    c.destroyed = true;
                }

                go.destroyed = true;
                live.Remove(go);
            }

            root.transformComponent.parentTransform?.children.Remove(root.transformComponent);
        }

        private static void Collect(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform child in go.transformComponent.children)
            {
                Collect(child.gameObjectRef, into);
            }
        }

        internal static void DestroyComponent(Component c)
        {
            c.destroying = true;
            if (c is MonoBehaviour mb)
            {
                Messages m = Messages.For(mb.GetType());
                if (mb.enabledCalled)
                {
                    mb.enabledCalled = false;
                    Call(mb, m.OnDisable);
                }

                if (mb.awoken)
                {
                    Call(mb, m.OnDestroy);
                }

                mb.StopAllCoroutines();
            }

            c.destroyed = true;
            c.gameObjectRef?.components.Remove(c);
        }

        // ---- message calls ----

        internal static object Call(Object target, MethodInfo method)
        {
            if (method == null)
            {
                return null;
            }

            try
            {
                return method.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target);
                return null;
            }
        }

        private static void Invoke(MonoBehaviour mb, ref Action cached, MethodInfo method)
        {
            if (method == null)
            {
                return;
            }

            cached ??= (Action)Delegate.CreateDelegate(typeof(Action), mb, method);
            try
            {
                cached();
            }
            catch (Exception e)
            {
                Debug.LogException(e, mb);
            }
        }

        private sealed class Scope : IDisposable
        {
            private Action onDispose;

            public Scope(Action onDispose)
            {
                this.onDispose = onDispose;
            }

            public void Dispose()
            {
                onDispose?.Invoke();
                onDispose = null;
            }
        }
    }

    /// <summary>The Unity messages a script type declares (private or public, own or inherited), found by name.</summary>
    internal sealed class Messages
    {
        private static readonly Dictionary<Type, Messages> cache = new Dictionary<Type, Messages>();

        /// <summary>
        /// Only these seven messages are looked up, so methods such as FixedUpdate,
        /// OnApplicationQuit or OnValidate are never called here, though Unity calls them.
        /// </summary>
        public MethodInfo Awake;
        public MethodInfo OnEnable;
        public MethodInfo Start;
        public MethodInfo Update;
        public MethodInfo LateUpdate;
        public MethodInfo OnDisable;
        public MethodInfo OnDestroy;

        public static Messages For(Type type)
        {
            if (!cache.TryGetValue(type, out Messages m))
            {
                m = new Messages
                {
                    Awake = Find(type, "Awake"),
                    OnEnable = Find(type, "OnEnable"),
                    Start = Find(type, "Start"),
                    Update = Find(type, "Update"),
                    LateUpdate = Find(type, "LateUpdate"),
                    OnDisable = Find(type, "OnDisable"),
                    OnDestroy = Find(type, "OnDestroy"),
                };
                cache[type] = m;
            }

            return m;
        }

        private static MethodInfo Find(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
            {
                MethodInfo method = t.GetMethod(name, flags, null, Type.EmptyTypes, null);
                if (method != null && !method.IsGenericMethodDefinition)
                {
                    return method;
                }
            }

            return null;
        }
    }
}
