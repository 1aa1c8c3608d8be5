// Stand-in for UnityEngine.GameObject (Unity engine): components, active state, scene membership.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform transformComponent;
        internal bool active = true;
        /// <summary>True for prefab/asset objects (made inside EngineLoop.AssetScope): no messages, not in any scene.</summary>
        internal bool isAsset;
        internal SceneData sceneData;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, null)
        {
        }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            isAsset = EngineLoop.AssetDepth > 0;
            bool rect = components != null && Array.IndexOf(components, typeof(RectTransform)) >= 0;
            transformComponent = rect ? new RectTransform() : new Transform();
            Attach(transformComponent);
            if (!isAsset)
            {
                sceneData = SceneManager.SceneForNewObjects;
                EngineLoop.Register(this);
            }

            if (components != null)
            {
                foreach (Type t in components)
                {
                    if (!typeof(Transform).IsAssignableFrom(t))
                    {
                        AddComponent(t);
                    }
                }
            }
        }

        public Transform transform
        {
            get { return transformComponent; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public int layer { get; set; }

        /// <summary>
        /// Any string is accepted here, whereas Unity throws when the tag is not defined in its tag
        /// list.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transformComponent; t != null; t = t.parentTransform)
                {
                    if (!t.gameObjectRef.active)
                    {
                        return false;
                    }
                }

                return !destroyed;
            }
        }

        public Scene scene
        {
            get { return new Scene(transformComponent.root.gameObject.sceneData); }
        }

        public void SetActive(bool value)
        {
            if (active == value || destroyed)
            {
                return;
            }

            active = value;
            EngineLoop.RefreshHierarchy(this);
        }

        // ---- components ----

        internal void Attach(Component c)
        {
            c.gameObjectRef = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(RectTransform) && !(transformComponent is RectTransform))
            {
                RectTransform rt = new RectTransform();
                rt.gameObjectRef = this;
                components[components.IndexOf(transformComponent)] = rt;
                transformComponent.ReplaceWith(rt);
                transformComponent = rt;
                return rt;
            }

            // Only the first type of each RequireComponent is added here, while Unity also adds
            // the second and third types the attribute can name.
            foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (required.m_Type0 != null && GetComponent(required.m_Type0) == null)
                {
                    AddComponent(required.m_Type0);
                }
            }

            // There is no DisallowMultipleComponent check here, so a second instance is added
            // where Unity refuses it.
            Component c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            EngineLoop.Refresh(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T t && !c.destroyed)
                {
                    return t;
                }
            }

            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c) && !c.destroyed)
                {
                    return c;
                }
            }

            return null;
        }

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            CollectOwn(found);
            return found.ToArray();
        }

        internal void CollectOwn<T>(List<T> into)
        {
            foreach (Component c in components)
            {
                if (c is T t && !c.destroyed)
                {
                    into.Add(t);
                }
            }
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            if (includeInactive || activeInHierarchy)
            {
                T own = GetComponent<T>();
                if (own != null)
                {
                    return own;
                }
            }

            foreach (Transform child in transformComponent.children)
            {
                T found = child.gameObjectRef.GetComponentInChildren<T>(includeInactive);
                if (found != null)
                {
                    return found;
                }
            }

            return default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            CollectInChildren(found, includeInactive);
            return found.ToArray();
        }

        private void CollectInChildren<T>(List<T> into, bool includeInactive)
        {
            if (!includeInactive && !active)
            {
                return;
            }

            CollectOwn(into);
            foreach (Transform child in transformComponent.children)
            {
                child.gameObjectRef.CollectInChildren(into, includeInactive);
            }
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transformComponent; t != null; t = t.parentTransform)
            {
                if (!t.gameObjectRef.activeInHierarchy)
                {
                    continue;
                }

                T found = t.gameObjectRef.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }

            return default(T);
        }

        // ---- engine ----

        internal void MoveToScene(SceneData target)
        {
            if (isAsset)
            {
                return;
            }

            sceneData = target;
        }

        internal override void DestroyNow()
        {
            if (destroyed || destroying)
            {
                return;
            }

            EngineLoop.DestroyHierarchy(this);
        }
    }
}
