/*
 * Serializable like settings: a coefficient that defaults to 1.5, and the prefab for a dead
 * enemy's like box.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class LikeSettings
    {
        [SerializeField] private float likeCoefficient = 1.5f;
        [SerializeField] private GameObject deadEnemyLikeBoxPrefab;

        public float LikeCoefficient => likeCoefficient;
        public GameObject DeadEnemyLikeBoxPrefab => deadEnemyLikeBoxPrefab;
    }
}
