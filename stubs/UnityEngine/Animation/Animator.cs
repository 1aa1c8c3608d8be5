// Stand-in for UnityEngine.Animator, Animation and ParticleSystem (Unity engine): inert state holders that record what is set.
using System.Collections.Generic;

namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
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

    /// <summary>Parameters are kept per hash; triggers are bools that stay set until ResetTrigger. No state machine runs.</summary>
    public class Animator : Behaviour
    {
        private Dictionary<int, bool> bools = new Dictionary<int, bool>();
        private Dictionary<int, float> floats = new Dictionary<int, float>();
        private Dictionary<int, int> ints = new Dictionary<int, int>();
        private Dictionary<int, int> stateByLayer = new Dictionary<int, int>();

        public static int StringToHash(string name) => NameHash.Of(name);

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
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
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            stateByLayer.TryGetValue(layerIndex, out int hash);
            return new AnimatorStateInfo { shortNameHash = hash, fullPathHash = hash, speed = speed, length = 1f };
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

    public class ParticleSystem : Component
    {
        private bool playing;
        private bool emissionEnabled = true;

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
