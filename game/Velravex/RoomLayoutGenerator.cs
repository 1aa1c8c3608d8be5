using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Builds a room from its saved layout, one layer (ElementData.layerIndex) per frame, lowest
    /// first, so later layers see what earlier ones placed (decorations sit on walls, required
    /// pieces replace walls). Each element goes to the generator its tile name belongs to:
    /// background (name part after the first underscore "wall", "hole" or "smallWall"), obstacle or
    /// decoration (a piece with that tile name), otherwise a required piece.
    /// </summary>
    public class RoomLayoutGenerator
    {
        private static readonly HashSet<string> BackgroundKeys = new HashSet<string> { "wall", "hole", "smallWall" };

        private readonly RoomLayoutGeneratorData data;
        private readonly BackgroundGenerator backgroundGenerator;
        private readonly RequiredElementGenerator requiredElementGenerator;
        private readonly ObstaclesGenerator obstaclesGenerator;
        private readonly DecorationsGenerator decorationsGenerator;
        private readonly List<BaseGenerator> generators;

        public RoomLayoutGenerator(RoomLayoutGeneratorData data)
        {
            this.data = data;
            backgroundGenerator = new BackgroundGenerator(data);
            requiredElementGenerator = new RequiredElementGenerator(data);
            obstaclesGenerator = new ObstaclesGenerator(data);
            decorationsGenerator = new DecorationsGenerator(data);
            generators = new List<BaseGenerator>
            {
                backgroundGenerator, requiredElementGenerator, obstaclesGenerator, decorationsGenerator
            };
        }

        /// <summary>
        /// Generates over the next frames on the coroutine processor (at once without one) and
        /// calls onGenerated when the whole room is built.
        /// </summary>
        public void GenerateAsync(Action onGenerated)
        {
            var state = Contexts.sharedInstance.state;
            var generation = Generate(onGenerated);
            if (state.hasCoroutineProcessor && state.coroutineProcessor.Value != null)
            {
                state.coroutineProcessor.Value.StartCoroutine(generation);
                return;
            }

            while (generation.MoveNext())
            {
            }
        }

        private IEnumerator Generate(Action onGenerated)
        {
            var history = new List<TileData>();
            var layers = data.SavedData.elements.GroupBy(element => element.layerIndex).OrderBy(layer => layer.Key);

            foreach (var layer in layers)
            {
                foreach (var element in layer)
                {
                    var generator = GetGenerator(element);
                    if (generator == null)
                    {
                        Debug.LogWarning($"No generator for layout element {element.name}");
                        continue;
                    }

                    generator.Generate(element);
                }

                // TempHistory is shared by every generator's copy of the data.
                history.AddRange(data.TempHistory);
                foreach (var generator in generators)
                {
                    generator.Data.UpdateChangingGenerationData(history);
                }

                yield return null;
            }

            onGenerated?.Invoke();
        }

        private BaseGenerator GetGenerator(ElementData element)
        {
            var nameParts = element.name.Split('_');
            var key = nameParts.Length > 1 ? nameParts[1] : null;
            var elements = data.ElementsData;

            if (key != null && BackgroundKeys.Contains(key))
            {
                return backgroundGenerator;
            }

            if (elements.obstacleElements != null && elements.obstacleElements.Any(o => o.tile != null && o.tile.name == element.name))
            {
                return obstaclesGenerator;
            }

            if (elements.decoElements != null && elements.decoElements.Any(d => d.tile != null && d.tile.name == element.name))
            {
                return decorationsGenerator;
            }

            if (key != null && data.GetRequiredElementByName(key) != null)
            {
                return requiredElementGenerator;
            }

            return null;
        }
    }
}
