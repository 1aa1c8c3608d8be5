/*
 * Resizes every grid graph of the active A* pathfinding instance to cover a newly generated room,
 * then rescans the graphs over several frames through the shared coroutine processor.
 */
using System.Collections;
using System.Linq;
using Entitas;
using Pathfinding;
using Pathfinding.Util;
using Sirenix.Utilities;
using UnityEngine;

namespace Velravex
{
    public class RoomCreatePathfindingSystem : ReactiveSystem<GameEntity>
    {
        private readonly CoroutineProcessor coroutineProcessor;

        public RoomCreatePathfindingSystem(Contexts contexts) : base(contexts.game)
        {
            coroutineProcessor = contexts.state.coroutineProcessor.Value;
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.Room.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasRoom
                   && entity.hasRoomDimensions
                   && entity.room.IsGenerated;
        }

        protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
        {
            // Only the first collected room is used; any other rooms collected in the same pass
            // are ignored.
            GameEntity roomEntity = entities.First();
            AstarPath pathfinding = AstarPath.active;

            var roomDimension = roomEntity.roomDimensions;

            pathfinding.graphs
                .Where(x => x is GridGraph)
                .ForEach(graph =>
                {
                    GridGraph grid = graph as GridGraph;
                    float nodeSize = grid.nodeSize;
                    // Turns world size into a node count: a 20 by 10 room with a node size of 0.5
                    // gives 40 by 20 nodes, and the int casts drop any fraction.
                    Vector2 size = roomDimension.Size * (1.0f / nodeSize);
                    grid.SetDimensions((int)size.x, (int)size.y, grid.nodeSize);
                    grid.center = roomDimension.Center;
                });

            coroutineProcessor.StartCoroutine(Scan(pathfinding));
        }

        private IEnumerator Scan(AstarPath pathfinding)
        {
            // Advances the asynchronous scan one step per frame until it finishes, so the whole
            // scan never runs inside one frame.
            foreach (var p in pathfinding.ScanAsync())
            {
                yield return null;
            }
        }
    }
}
