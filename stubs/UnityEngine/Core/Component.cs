// Stand-in for UnityEngine.Component and UnityEngine.Behaviour (Unity engine): a part of a GameObject; Behaviour adds enabled.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Covers only part of Unity's Component API; for example, CompareTag, SendMessage and
    /// GetComponentsInParent are not here.
    /// </summary>
    public class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject
        {
            get { return gameObjectRef; }
        }

        public Transform transform
        {
            get { return gameObjectRef?.transformComponent; }
        }

        public string tag
        {
            // Reads the tag through gameObjectRef with no null check, so a component with no
            // GameObject throws here; in Unity a live component always has one.
            get { return gameObjectRef.tag; }
            set { gameObjectRef.tag = value; }
        }

        internal override string GetName()
        {
            return gameObjectRef != null ? gameObjectRef.name : base.GetName();
        }

        internal override void SetName(string value)
        {
            if (gameObjectRef != null)
            {
                gameObjectRef.name = value;
            }
            else
            {
                base.SetName(value);
            }
        }

        public T GetComponent<T>()
        {
            return gameObjectRef.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return gameObjectRef.GetComponent(type);
        }

        public bool TryGetComponent<T>(out T component)
        {
            return gameObjectRef.TryGetComponent(out component);
        }

        public T[] GetComponents<T>()
        {
            return gameObjectRef.GetComponents<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObjectRef.GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return gameObjectRef.GetComponentInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return gameObjectRef.GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return gameObjectRef.GetComponentsInChildren<T>(includeInactive);
        }

        public T GetComponentInParent<T>()
        {
            return gameObjectRef.GetComponentInParent<T>();
        }

        /// <summary>Removes this component from its GameObject (messages come from subclasses).</summary>
        internal override void DestroyNow()
        {
            if (destroyed || destroying)
            {
                return;
            }

            if (this is Transform)
            {
                Debug.LogError("Destroying the Transform component is not permitted. Destroy the GameObject instead.");
                return;
            }

            EngineLoop.DestroyComponent(this);
        }
    }

    public class Behaviour : Component
    {
        private bool enabledFlag = true;

        public bool enabled
        {
            get { return enabledFlag; }
            set
            {
                if (enabledFlag == value)
                {
                    return;
                }

                enabledFlag = value;
                EngineLoop.Refresh(this);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return enabledFlag && gameObjectRef != null && gameObjectRef.activeInHierarchy; }
        }
    }
}
