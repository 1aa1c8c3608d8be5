/*
 * Gathers unrelated extension helpers over game entities, sequences, Transforms and dictionaries.
 * They share no state, and each call stands alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;

namespace Velravex
{
    public static class Extensions
    {
        public static void AddAnotherViewCreatedCallback(this GameEntity entity, Action<GameEntity> callback)
        {
            // Builds a fresh list instead of appending to the stored one, so the replace call gets
            // a new value, and a stored null list counts as empty.
            var callbackList = new List<Action<GameEntity>>();
            if (entity.hasViewCreatedCallback)
            {
                callbackList.AddRange(entity.viewCreatedCallback.Value ?? new List<Action<GameEntity>>());
            }

            callbackList.Add(callback);
            entity.ReplaceViewCreatedCallback(callbackList);
        }

        public static IEnumerable<T> WithRandomOrder<T>(this IEnumerable<T> target)
        {
            // Each element gets one random sort key, so enumerating the result twice gives two
            // different orders.
            return target.OrderBy(x => UnityEngine.Random.value);
        }

        public static Tweener DODefaultPunchScale(this Transform transform, float duration = 0.2f, float scale = 0.2f)
        {
            // Finishes any running tweens on this transform first, so a new punch starts from the
            // settled scale instead of stacking on a half-finished one.
            transform.DOComplete();
            return transform.DOPunchScale(new Vector3(scale, scale, scale), duration, 10);
        }

        public static void DestroyAllChildren(this Transform parent)
        {
            // Copies the children into a list first, because destroying them while enumerating the
            // transform would change the set being walked.
            foreach (Transform child in parent.Cast<Transform>().ToList())
            {
                UnityEngine.Object.DestroyImmediate(child.gameObject);
            }
        }

        public static void FillIfEmpty<X, Y>(this Dictionary<X, Y> dict, X key, Y defaultValue)
        {
            if (dict.ContainsKey(key))
            {
                return;
            }

            dict.Add(key, defaultValue);
        }
    }
}
