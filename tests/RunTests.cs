/*
 * Drives a run from the lobby into the Gameplay scene and checks the run map, the first room, the
 * player's spawn, wave-less room completion and fame from kills. StartRun joins one player through
 * simulated pad input, gives it the Assault class directly, calls RunHelper.CreateRun and then
 * steps frames until loading has finished. The other tests read run and room state through the
 * host's Contexts after stepping frames, or set components by hand to stand for what the game's
 * systems would do. The map test instead builds its own LevelMapSettings and calls the generator
 * directly, with no scene involved.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Entitas;
using UnityEngine;
using UnityEngine.SceneManagement;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Names of all currently loaded scenes in SceneManager order, used both to wait out the
        /// Loading scene and to check the final scene set.
        /// </summary>
        private static string[] LoadedScenes() =>
            Enumerable.Range(0, SceneManager.sceneCount).Select(i => SceneManager.GetSceneAt(i).name).ToArray();

        /// <summary>
        /// Lobby with one joined player who took the Assault class, then a run started as the level selection starts
        /// it (RunHelper.CreateRun); the lobby hands over to the Gameplay scene.
        /// </summary>
        private static GameHost StartRun(StringWriter log)
        {
            GameHost host = GameHost.Start(Scenes.Lobby, output: log);
            host.Frames(5);
            host.Run("connect system");
            host.Run("press system Join");
            host.Frames(2);
            host.Run("release system Join");
            host.Frames(30);
            // The class the class selector gives on Interact.
            GameEntity player = host.Contexts.game.GetGroup(GameMatcher.Player).GetSingleEntity();
            host.Contexts.game.characterClassFactory.Value.AssignCharacterClass(player, CharacterClassType.Assault);
            RunHelper.CreateRun();
            // Steps one frame at a time while the Loading scene is still loaded or no room entity
            // exists yet, at most 600 frames; if neither clears in time the loop just stops and
            // the test's assertions fail.
            for (int i = 0; i < 600 && (LoadedScenes().Contains(Scenes.Loading) || !host.Contexts.game.hasRoom); i++)
            {
                host.Frames(1);
            }

            host.Frames(2);
            return host;
        }

        /// <summary>
        /// The Destroyed filter keeps GetSingleEntity from throwing while a destroyed player entity
        /// is still in the context.
        /// </summary>
        private static GameEntity Player(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed)).GetSingleEntity();

        // ---- job 10: run map and room build with player spawn ----

        [Fact]
        public void StartingARunLoadsGameplayBuildsTheFirstRoomAndPlacesTheLobbyPlayerAtItsEntrance()
        {
            StringWriter log = new StringWriter();
            GameHost host = StartRun(log);

            // Only Initialization and Gameplay may remain, in that order, so the Lobby and Loading
            // scenes have been unloaded.
            Assert.Equal(new[] { "Initialization", "Gameplay" }, LoadedScenes());
            Assert.Equal(GameState.GAMEPLAY, host.Contexts.state.gameState.Value);

            RunMap map = host.Contexts.state.runEntity.runMap.Value;
            // The first row holds a single node, and the run's current node must be that very
            // object.
            Assert.Same(map.Rows[0].Nodes.Single(), host.Contexts.state.runEntity.runCurrentMapNode.Value);

            GameEntity room = host.Contexts.game.roomEntity;
            Assert.Equal(RoomType.Starting, room.room.Type);
            Assert.True(room.room.IsGenerated);

            GameEntity entrance = host.Contexts.game.GetGroup(GameMatcher.RoomEntranceView).GetSingleEntity();
            GameEntity player = Player(host);
            // The player stands on the entrance's first spawn point, and the class assigned in the
            // lobby plus the one basic gun show it is the lobby's player that was carried over.
            Assert.Equal((Vector2)entrance.roomEntranceView.Value.SpawnPositions[0].position, player.position.Value);
            Assert.Equal(CharacterClassType.Assault, player.playerCharacterClass.Value);
            Assert.Equal(PlayerWeaponType.BASIC_GUN, WeaponTypes(player).Single());
        }

        private static IEnumerable<PlayerWeaponType> WeaponTypes(GameEntity player) =>
            player.weaponsInventory.Value.inventoryElements.Value.Select(w => w.weaponSettings.Value.BaseSettings.WeaponType);

        [Fact]
        public void EveryNodeOfAGeneratedMapLiesOnAPathFromTheStartToTheFinalRoom()
        {
            GameHost host = GameHost.Start(Scenes.Lobby, output: new StringWriter());
            host.Frames(2);
            // The real level's starting and final rooms are reused, but the map is six rows long
            // and its only pool room is the starting room.
            LevelMapSettings level = host.Contexts.state.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings().MapSettings;
            LevelMapSettings settings = new LevelMapSettings();
            Scenes.Set(settings, "rowsCount", 6);
            Scenes.Set(settings, "startingRoom", level.StartingRoom);
            Scenes.Set(settings, "finalRoom", level.FinalRoom);
            Scenes.Set(settings, "roomsToUse", new List<IRoomSettings> { level.StartingRoom });

            // Each of twenty generated maps gets the full set of checks.
            for (int attempt = 0; attempt < 20; attempt++)
            {
                RunMap map = new RunMapGenerator().GenerateMap(settings);

                Assert.Equal(6, map.Rows.Count);
                RunMapNode start = map.Rows[0].Nodes.Single();
                RunMapNode end = map.Rows[5].Nodes.Single();
                Assert.Same(level.FinalRoom, end.Room);
                Assert.Empty(end.NextNodes);

                List<RunMapNode> nodes = map.Rows.SelectMany(r => r.Nodes).ToList();
                // Forward reachability in one pass over the rows: a node is expanded only after it
                // is reached, and since each of its links must lead to the next row, nodes added
                // later always lie in rows not yet visited.
                HashSet<RunMapNode> reached = new HashSet<RunMapNode> { start };
                foreach (RunMapRow row in map.Rows)
                {
                    foreach (RunMapNode node in row.Nodes.Where(reached.Contains))
                    {
                        Assert.All(node.NextNodes, next => Assert.Equal(node.Row + 1, next.Row));
                        reached.UnionWith(node.NextNodes);
                    }
                }

                // Every node is reachable from the start and every node but the end has a
                // successor; with rows finite and the end the only node of the last row, every
                // node lies on a start-to-end path.
                Assert.Equal(nodes.Count, reached.Count);
                Assert.All(nodes.Where(n => n != end), n => Assert.NotEmpty(n.NextNodes));
                Assert.All(nodes, n => Assert.NotNull(n.Room));
            }
        }

        // ---- job 17: waves and room completion ----

        [Fact]
        public void ARoomWithoutAWavePlanCompletesAsSoonAsItIsActivated()
        {
            StringWriter log = new StringWriter();
            GameHost host = StartRun(log);
            GameEntity room = host.Contexts.game.roomEntity;
            // The first room of the level has waves: its wave plan is taken away.
            room.RemoveRoomSpawningStrategy();
            // Checked before activation, so the completion below can only come from the
            // activation.
            Assert.False(room.isRoomCompleted);

            // What RoomActivateSystem sets once a player walks away from the entrance.
            room.isRoomActivated = true;
            // Two frames after activation, spawning is already marked complete, the room is
            // completed and the player is made invincible.
            host.Frames(2);

            Assert.True(room.isRoomSpawnCompleted);
            Assert.True(room.isRoomCompleted);
            Assert.True(Player(host).isAfterGameInvincible);
        }

        // ---- job 19: loot and fame from kills ----

        [Fact]
        public void AKilledEnemyAddsItsFameToTheRunButASplittingEnemyDoesNot()
        {
            StringWriter log = new StringWriter();
            GameHost host = StartRun(log);
            StateEntity run = host.Contexts.state.runEntity;
            IEnemyFactory factory = host.Contexts.game.enemyFactory.Value;

            // Two toads of the same type; only the one given a SpawnOnDead component counts as
            // splitting.
            GameEntity splitting = factory.CreateEnemy(EnemyType.M12_T1_JUMPING_TOAD, false);
            splitting.AddSpawnOnDead(new Velravex.Data.SpawnOnDeadData());
            GameEntity toad = factory.CreateEnemy(EnemyType.M12_T1_JUMPING_TOAD, false);
            host.Frames(2);
            int fame = toad.fameReward.Value;
            Assert.True(fame > 0);

            // The death as the health pipeline ends it: the dead enemy is destroyed.
            int logStart = log.ToString().Length;
            splitting.isDestroyed = true;
            toad.isDestroyed = true;
            host.Frames(2);

            // The run's fame must equal one toad's reward, so the splitting toad added none.
            Assert.Equal(fame, run.runFame.Value);
            // Only the log written after the deaths is searched, from the length noted before
            // them.
            Assert.DoesNotContain("[exception]", log.ToString().Substring(logStart));
        }
    }
}
