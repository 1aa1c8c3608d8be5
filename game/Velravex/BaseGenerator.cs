/*
 * Abstract base for the room element generators: it holds the shared generation data and asks
 * subclasses for a prefab lookup and a spawn step.
 */
using UnityEngine;

namespace Velravex
{
    public abstract class BaseGenerator
    {
        /// <summary>
        /// A struct copy, but its TempHistory set is a reference shared with the generation data it
        /// was copied from.
        /// </summary>
        internal RoomLayoutGeneratorData Data;

        public abstract GameObject GetGenerationPrefab(ElementData elementData);
        
        public abstract void Generate(ElementData elementData);
        
        protected BaseGenerator(RoomLayoutGeneratorData data)
        {
            Data = data;
        }
    }
}
