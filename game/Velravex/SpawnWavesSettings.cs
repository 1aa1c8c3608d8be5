/*
 * Odin-serialized wave group: a maximum level depth, limited to 0–100 in the inspector, and an
 * optional random wave count.
 */
using System;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class SpawnWavesSettings 
    { 
        [Range(0, 100)]
        [OdinSerialize] 
        private int levelMaxDepth;
	    [OdinSerialize] 
	    private OptionalRandomInt wavesCount;

	    public int LevelMaxDepth => levelMaxDepth;
	    public OptionalRandomInt WavesCount => wavesCount;
    }
}
