/*
 * Immutable name, description and rarity bundle handed to pause and info elements; rarity defaults
 * to None when it is not given.
 */
using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex.Ui {
    public struct ElementInfo {
        public string Name { get; }
        public string Description { get; }
        public Rarity Rarity { get; }
        
        public ElementInfo(string name, string description, Rarity rarity = Rarity.None) {
            Name = name;
            Description = description;
            Rarity = rarity;
        }
    }
}
