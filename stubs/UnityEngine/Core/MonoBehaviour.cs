// Stand-in for UnityEngine.MonoBehaviour (Unity engine): script base whose messages (Awake, OnEnable, Start, Update, ...) the EngineLoop calls; coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
        internal bool enabledCalled;
        internal bool startQueued;
        internal bool inUpdateList;
        internal int sequence;
        internal List<Coroutine> coroutines;
        internal System.Action updateCall;
        internal System.Action lateUpdateCall;

        /// <summary>
        /// Construction with new works here without complaint, unlike Unity, which warns that a
        /// MonoBehaviour must be added with AddComponent.
        /// </summary>
        public MonoBehaviour()
        {
            sequence = EngineLoop.NextSequence();
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null)
            {
                return null;
            }

            if (destroyed || gameObjectRef == null || !gameObjectRef.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }

            return EngineLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && routine.owner == this)
            {
                routine.Stop();
            }
        }

        public void StopCoroutine(IEnumerator routine)
        {
            if (coroutines == null)
            {
                return;
            }

            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.Runs(routine))
                {
                    c.Stop();
                }
            }
        }

        public void StopAllCoroutines()
        {
            if (coroutines == null)
            {
                return;
            }

            foreach (Coroutine c in coroutines.ToArray())
            {
                c.Stop();
            }
        }

        internal override void OnCloned()
        {
            awoken = false;
            started = false;
            enabledCalled = false;
            startQueued = false;
            inUpdateList = false;
            coroutines = null;
            updateCall = null;
            lateUpdateCall = null;
            sequence = EngineLoop.NextSequence();
        }
    }
}
