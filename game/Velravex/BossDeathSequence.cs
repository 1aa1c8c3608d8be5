/*
 * Serializable data for one death sequence: the time at which the sequence ends, and the timed
 * actions that run before then.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class BossDeathSequence
    {
        /// <summary>
        /// Measured in seconds from the start of the sequence. An action whose delay is greater
        /// than this never runs.
        /// </summary>
        [SerializeField] private float endSequenceDelay;
        [SerializeField] private List<BossDeathSequenceAction> actions;

        public float EndSequenceDelay => endSequenceDelay;
        public List<BossDeathSequenceAction> Actions => actions;
    }
}
