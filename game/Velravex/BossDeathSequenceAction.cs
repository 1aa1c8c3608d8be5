/*
 * Base class for one timed step of a death sequence. Initialize receives the boss entity, and
 * Execute performs the step and sets Executed so the runner skips it afterwards.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public abstract class BossDeathSequenceAction
    {
        [SerializeField] private float executeDelay;

        public float ExecuteDelay => executeDelay;

        public bool Executed { get; private set; }

        public virtual void Initialize(GameEntity bossEntity)
        {
        }

        public virtual void Execute()
        {
            Executed = true;
        }
    }
}
