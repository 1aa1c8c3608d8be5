using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Object pool over Instantiate for one prefab. An instance counts as free while it is
    /// inactive, so releasing an object means deactivating it.
    /// </summary>
    public class Pool
    {
        private readonly GameObject prefab;
        private readonly Transform parent;
        private readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>
        /// Pre-instantiates initialCount inactive instances under parent.
        /// </summary>
        public Pool(GameObject prefab, int initialCount, Transform parent)
        {
            this.prefab = prefab;
            this.parent = parent;

            for (int i = 0; i < initialCount; i++)
            {
                GameObject instance = Object.Instantiate(prefab, parent);
                instance.SetActive(false);
                objects.Add(instance);
            }
        }

        public GameObject Spawn(Vector3 position)
        {
            return Spawn(position, Quaternion.identity);
        }

        /// <summary>
        /// Reuses the first inactive instance, or instantiates a new one when all are in use.
        /// The returned object is active and placed at position and rotation.
        /// </summary>
        public GameObject Spawn(Vector3 position, Quaternion rotation)
        {
            // Instances destroyed from outside the pool are dropped from the list.
            objects.RemoveAll(o => o == null);

            GameObject instance = objects.Find(o => !o.activeSelf);
            if (instance == null)
            {
                instance = Object.Instantiate(prefab, position, rotation, parent);
                objects.Add(instance);
            }
            else
            {
                instance.transform.position = position;
                instance.transform.rotation = rotation;
            }

            instance.SetActive(true);
            return instance;
        }

        /// <summary>
        /// Returns every instance to the pool by deactivating it; nothing is destroyed.
        /// </summary>
        public void Reset()
        {
            foreach (GameObject instance in objects)
            {
                if (instance != null)
                {
                    instance.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Destroys every instance and empties the pool.
        /// </summary>
        public void Clear()
        {
            foreach (GameObject instance in objects)
            {
                if (instance != null)
                {
                    Object.Destroy(instance);
                }
            }

            objects.Clear();
        }
    }
}
