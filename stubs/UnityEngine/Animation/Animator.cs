// Stand-in for UnityEngine.Animator, RuntimeAnimatorController, StateMachineBehaviour, Animation and ParticleSystem
// (Unity engine): an Animator runs the states of its controller (given as data); a ParticleSystem plays on awake unless
// its data says not to; the others are inert state holders that record what is set.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An Animator Controller's states, given as data (a ScriptableObject here, so the asset files can hold one). The
    /// first state is the default one.
    /// </summary>
    public class RuntimeAnimatorController : ScriptableObject
    {
        [SerializeField] private List<AnimatorControllerState> states = new List<AnimatorControllerState>();

        public List<AnimatorControllerState> States => states;
    }

    /// <summary>
    /// One state: its name, the trigger that enters it from any state (empty: none), its length in seconds, the state
    /// that follows when the length has passed (empty: it stays), and the behaviours told on enter and exit.
    /// </summary>
    [Serializable]
    public class AnimatorControllerState
    {
        public string name;
        public string trigger;
        public float length;
        public string next;
        public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
    }

    /// <summary>A script on a controller's state; the Animator calls it when the state is entered and left.</summary>
    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }
    }

    public enum AnimatorUpdateMode
    {
        Normal,
        AnimatePhysics,
        UnscaledTime,
    }

    public struct AnimatorStateInfo
    {
        public int shortNameHash { get; internal set; }
        public int fullPathHash { get; internal set; }
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public float speed { get; internal set; }

        public bool IsName(string name) => Animator.StringToHash(name) == shortNameHash || Animator.StringToHash(name) == fullPathHash;
    }

    /// <summary>
    /// Parameters are kept per hash; triggers are bools that stay set until a state takes them or ResetTrigger. With a
    /// controller, each frame (after Update, as the engine does) an active animator starts in the default state, goes
    /// to a state whose trigger is set, else to the next state once the current one's length has passed; on a change
    /// it calls the behaviours' OnStateExit of the state left, then OnStateEnter of the state entered. An animator
    /// that is not active keeps no parameters set and starts again from the default state.
    /// </summary>
    public class Animator : Behaviour
    {
        private static readonly List<Animator> all = new List<Animator>();

        private Dictionary<int, bool> bools = new Dictionary<int, bool>();
        private Dictionary<int, float> floats = new Dictionary<int, float>();
        private Dictionary<int, int> ints = new Dictionary<int, int>();
        private Dictionary<int, int> stateByLayer = new Dictionary<int, int>();

        private AnimatorControllerState current;
        private float stateTime;

        static Animator()
        {
            EngineLoop.Tick += UpdateAll;
            EngineLoop.Resetting += all.Clear;
        }

        public Animator()
        {
            all.Add(this);
        }

        public static int StringToHash(string name) => NameHash.Of(name);

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public bool applyRootMotion { get; set; }

        public void SetTrigger(int id) => bools[id] = true;
        public void SetTrigger(string name) => SetTrigger(StringToHash(name));
        public void ResetTrigger(int id) => bools[id] = false;
        public void ResetTrigger(string name) => ResetTrigger(StringToHash(name));
        public void SetBool(int id, bool value) => bools[id] = value;
        public void SetBool(string name, bool value) => SetBool(StringToHash(name), value);
        public bool GetBool(int id) => bools.TryGetValue(id, out bool v) && v;
        public bool GetBool(string name) => GetBool(StringToHash(name));
        public void SetFloat(int id, float value) => floats[id] = value;
        public void SetFloat(string name, float value) => SetFloat(StringToHash(name), value);
        public float GetFloat(int id) => floats.TryGetValue(id, out float v) ? v : 0f;
        public float GetFloat(string name) => GetFloat(StringToHash(name));
        public void SetInteger(int id, int value) => ints[id] = value;
        public void SetInteger(string name, int value) => SetInteger(StringToHash(name), value);
        public int GetInteger(int id) => ints.TryGetValue(id, out int v) ? v : 0;
        public int GetInteger(string name) => GetInteger(StringToHash(name));

        public void Play(int stateNameHash, int layer = -1, float normalizedTime = 0f) => stateByLayer[layer < 0 ? 0 : layer] = stateNameHash;
        public void Play(string stateName, int layer = -1, float normalizedTime = 0f) => Play(StringToHash(stateName), layer, normalizedTime);

        public void Rebind()
        {
            bools.Clear();
            floats.Clear();
            ints.Clear();
            stateByLayer.Clear();
            current = null;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            stateByLayer.TryGetValue(layerIndex, out int hash);
            return new AnimatorStateInfo { shortNameHash = hash, fullPathHash = hash, speed = speed, length = 1f };
        }

        internal override void OnCloned()
        {
            base.OnCloned();
            current = null;
            all.Add(this);
        }

        private static void UpdateAll()
        {
            all.RemoveAll(a => a.destroyed);
            foreach (Animator animator in all.ToArray())
            {
                animator.UpdateStates();
            }
        }

        private void UpdateStates()
        {
            RuntimeAnimatorController controller = runtimeAnimatorController;
            if (destroyed || controller == null || controller.States.Count == 0 || gameObjectRef == null || gameObjectRef.isAsset)
            {
                return;
            }

            if (!isActiveAndEnabled)
            {
                // As the engine's animator, an inactive one plays nothing and keeps no parameters set meanwhile.
                Rebind();
                return;
            }

            if (current == null)
            {
                ChangeState(controller.States[0]);
                return;
            }

            AnimatorControllerState triggered = controller.States.Find(s => !string.IsNullOrEmpty(s.trigger) && GetBool(s.trigger));
            if (triggered != null)
            {
                ResetTrigger(triggered.trigger);
                ChangeState(triggered);
                return;
            }

            stateTime += (updateMode == AnimatorUpdateMode.UnscaledTime ? Time.unscaledDeltaTime : Time.deltaTime) * speed;
            if (!string.IsNullOrEmpty(current.next) && stateTime >= current.length)
            {
                ChangeState(controller.States.Find(s => s.name == current.next)
                    ?? throw new InvalidOperationException(controller.name + ": no state named " + current.next));
            }
        }

        private void ChangeState(AnimatorControllerState next)
        {
            AnimatorControllerState left = current;
            current = next;
            stateTime = 0f;
            stateByLayer[0] = StringToHash(next.name);
            if (left != null)
            {
                foreach (StateMachineBehaviour behaviour in left.behaviours)
                {
                    behaviour.OnStateExit(this, Info(left), 0);
                }
            }

            // A behaviour of the state left may have switched this animator off (its object hidden).
            if (current != next || !isActiveAndEnabled)
            {
                return;
            }

            foreach (StateMachineBehaviour behaviour in next.behaviours)
            {
                behaviour.OnStateEnter(this, Info(next), 0);
            }
        }

        private AnimatorStateInfo Info(AnimatorControllerState state)
        {
            int hash = StringToHash(state.name);
            return new AnimatorStateInfo { shortNameHash = hash, fullPathHash = hash, speed = speed, length = state.length };
        }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }
        public int sampleCount { get; private set; }

        public bool Play()
        {
            isPlaying = true;
            return true;
        }

        public bool Play(string animationName) => Play();
        public void Stop() => isPlaying = false;

        /// <summary>Inert: only counts the calls.</summary>
        public void Sample() => sampleCount++;
    }

    /// <summary>
    /// As in Unity, a system plays on awake (each time its object becomes active in a scene) unless its data turns
    /// playOnAwake off; on a copy made by Instantiate that comes before its object's scripts' Awake, so one that stops it
    /// there keeps it stopped. Otherwise it records what is set.
    /// </summary>
    public class ParticleSystem : Component
    {
        [SerializeField] private bool playOnAwake = true;
        private bool playing;
        private bool emissionEnabled = true;
        private bool awake;

        public bool isPlaying => playing;
        public bool isEmitting => playing && emissionEnabled;
        public bool isStopped => !playing;
        public EmissionModule emission => new EmissionModule(this);

        public void Play() => Play(true);
        public void Stop() => Stop(true);
        public void Clear() => Clear(true);
        public void Pause() => playing = false;

        public void Play(bool withChildren) => ForTree(withChildren, p => p.playing = true);
        public void Stop(bool withChildren) => ForTree(withChildren, p => p.playing = false);
        public void Clear(bool withChildren) { }

        /// <summary>Called by the engine loop where a behaviour would get Awake or OnEnable, OnDisable.</summary>
        internal void Refresh()
        {
            bool activeNow = gameObjectRef != null && !gameObjectRef.isAsset && gameObjectRef.activeInHierarchy;
            if (activeNow && !awake && playOnAwake)
            {
                playing = true;
            }

            awake = activeNow;
        }

        internal override void OnCloned()
        {
            base.OnCloned();
            awake = false;
        }

        private void ForTree(bool withChildren, System.Action<ParticleSystem> action)
        {
            if (!withChildren)
            {
                action(this);
                return;
            }
            foreach (var p in GetComponentsInChildren<ParticleSystem>(true))
            {
                action(p);
            }
        }

        /// <summary>Like Unity's module structs: a view that writes through to its particle system.</summary>
        public struct EmissionModule
        {
            private readonly ParticleSystem system;

            internal EmissionModule(ParticleSystem system)
            {
                this.system = system;
            }

            public bool enabled
            {
                get => system.emissionEnabled;
                set => system.emissionEnabled = value;
            }
        }
    }
}
