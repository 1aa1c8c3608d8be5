using System.IO;
using System.Linq;
using Entitas;
using UnityEngine;
using UnityEngine.SceneManagement;
using Velravex.Host;
using Xunit;
using Xunit.Abstractions;

namespace Velravex.Tests
{
    public class ScratchProbe
    {
        private readonly ITestOutputHelper o;
        public ScratchProbe(ITestOutputHelper o) { this.o = o; }

        [Fact]
        public void Probe()
        {
            StringWriter log = new StringWriter();
            GameHost host = GameHost.Start(Scenes.Lobby, output: log);
            host.Frames(5);
            host.Run("connect system"); host.Run("press system Join"); host.Frames(2); host.Run("release system Join"); host.Frames(30);
            host.Run("connect 1"); host.Run("press 1 Join"); host.Frames(2); host.Run("release 1 Join"); host.Frames(30);
            o.WriteLine("players " + host.Contexts.game.GetGroup(GameMatcher.Player).count);
            RunHelper.CreateRun();
            for (int i = 0; i < 600 && !host.Contexts.game.hasRoom; i++) host.Frames(1);
            host.Frames(10);
            var g = host.Contexts.game;
            o.WriteLine("room " + g.roomEntity.room.Type + " gen " + g.roomEntity.room.IsGenerated + " range " + (g.roomEntity.hasRoomActivationRange ? g.roomEntity.roomActivationRange.Value : -1));
            foreach (var p in g.GetGroup(GameMatcher.Player).GetEntities()) o.WriteLine("player " + p.player.PlayerId + " " + p.position.Value + " entered " + p.isActorEnteredRoom + " class " + p.playerCharacterClass.Value);
            foreach (var e in g.GetGroup(GameMatcher.RoomEntrance).GetEntities()) o.WriteLine("entrance " + e.position.Value + " act " + e.isRoomEntranceActivate);
            foreach (var e in g.GetGroup(GameMatcher.RoomExit).GetEntities()) o.WriteLine("exit " + e.position.Value);
            var pl = g.GetGroup(GameMatcher.Player).GetEntities()[0];
            pl.ReplacePosition(pl.position.Value + new Vector2(0, 4));
            host.Frames(5);
            o.WriteLine("activated " + g.roomEntity.isRoomActivated + " enemies " + g.GetGroup(GameMatcher.Enemy).count);
            foreach (var e in g.GetGroup(GameMatcher.Enemy).GetEntities()) o.WriteLine("enemy " + e.enemy.Type + " " + e.position.Value);
            foreach (var e in g.GetGroup(GameMatcher.Enemy).GetEntities()) e.isHealthDead = true;
            foreach (var e in g.GetGroup(GameMatcher.Enemy).GetEntities()) e.isDestroyed = true;
            foreach (var e in g.GetEntities()) if (e.hasViewPrefab && e.viewPrefab.Value == null) o.WriteLine("NULLPREFAB " + string.Join(",", e.GetComponents().Select(c => c.GetType().Name)));
            host.Frames(1);
            foreach (var e in g.GetEntities()) if (e.hasViewPrefab && e.viewPrefab.Value == null) o.WriteLine("NULLPREFAB " + string.Join(",", e.GetComponents().Select(c => c.GetType().Name)));
            host.Frames(3);
            o.WriteLine("enemies " + g.GetGroup(GameMatcher.Enemy).count + " wave " + g.roomEntity.enemiesSpawningCurrentWaveIndex.Value);
            foreach (var e in g.GetGroup(GameMatcher.Enemy).GetEntities()) { e.isHealthDead = true; e.isDestroyed = true; }
            host.Frames(3);
            o.WriteLine("completed " + g.roomEntity.isRoomCompleted);
            foreach (var e in g.GetGroup(GameMatcher.RoomExit).GetEntities()) o.WriteLine("exit open " + e.isRoomExitOpen + " " + e.isInteractable);
            string l = log.ToString();
            o.WriteLine(l.Substring(0, System.Math.Min(6000, l.Length)));
        }
    }
}
