using System;
using System.IO;
using Entitas;
using UnityEngine;
using Velravex.Host;

namespace Velravex.Tests
{
    /// <summary>
    /// The practice room the attack, enemy and buff tests play in: a player with the Assault gun at (-2, 0) and a toad
    /// at (3, 0), driven by player 0's pad; its tap of an action and its walk serve the run tests too, and the runs
    /// those tests play start here.
    /// </summary>
    internal static class PracticeRoom
    {
        public static GameHost Practice(StringWriter log)
        {
            GameHost host = GameHost.Start(Scenes.Practice, log);
            host.Frames(2);
            return host;
        }

        /// <summary>
        /// Pads join the lobby, their players take the Assault class and the level selection's Confirm starts the
        /// current level: its first room is built. Given a first room, the first level's map begins in that room of the
        /// settings data; given a setup, it readies the run before the Confirm (another level, sponsor tiers).
        /// </summary>
        public static GameHost StartRun(string firstRoom, StringWriter log, int pads = 1, Action<GameHost> setup = null)
        {
            GameHost host = GameHost.Start(Scenes.Lobby, log);
            for (int i = 0; i < pads; i++)
            {
                host.Run("connect system");
                host.Run("press system Join");
                host.Frames(2);
                host.Run("release system Join");
                host.Frames(30);
            }

            foreach (GameEntity player in host.Contexts.game.GetGroup(GameMatcher.Player).GetEntities())
            {
                host.Contexts.game.characterClassFactory.Value.AssignCharacterClass(player, CharacterClassType.Assault);
            }

            if (firstRoom != null)
            {
                LevelMapSettings map = host.Contexts.state.settingsEntity.levelsCatalog.Value.Levels[0].MapSettings;
                Scenes.Set(map, "startingRoom", AssetFiles.Load<BossRoomSettings>(firstRoom));
            }

            setup?.Invoke(host);
            host.Contexts.game.CreateEntity().isUiLevelsSelectionConfirm = true;
            host.Frames(300);
            return host;
        }

        public static void Tap(GameHost host, string action)
        {
            host.Run("press 0 " + action);
            host.Frames(2);
            host.Run("release 0 " + action);
            host.Frames(2);
        }

        /// <summary>Player 0's pad holds an axis at a value for some frames, then lets go.</summary>
        public static void Walk(GameHost host, string axis, float value, int frames)
        {
            host.Run($"axis 0 {axis} {value}");
            host.Frames(frames);
            host.Run($"axis 0 {axis} 0");
            host.Frames(2);
        }

        public static GameEntity Player(GameHost host) =>
            host.Contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Player).NoneOf(GameMatcher.Destroyed)).GetSingleEntity();
    }
}
