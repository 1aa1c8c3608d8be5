using System.IO;
using System.Linq;
using Entitas;
using UnityEngine;
using Velravex.Host;
using Xunit;
using Xunit.Abstractions;

namespace Velravex.Tests
{
    public class RoomRewardTests
    {
        private readonly ITestOutputHelper output;

        public RoomRewardTests(ITestOutputHelper output)
        {
            this.output = output;
        }

        private static GameHost StartRun(string firstRoom, StringWriter log, int pads = 1)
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

            LevelMapSettings map = host.Contexts.state.settingsEntity.levelsCatalog.Value.Levels[0].MapSettings;
            Scenes.Set(map, "startingRoom", AssetFiles.Load<BossRoomSettings>(firstRoom));
            host.Contexts.game.CreateEntity().isUiLevelsSelectionConfirm = true;
            host.Frames(300);
            return host;
        }

        [Fact]
        public void Probe()
        {
            StringWriter log = new StringWriter();
            GameHost host = StartRun("SawRoom", log);
            int start = log.ToString().Length;
            output.WriteLine(host.Dump("game", "Trap"));
            host.Run("axis 0 MoveVertical 1");
            host.Frames(48);
            host.Run("axis 0 MoveVertical 0");
            host.Frames(60);
            output.WriteLine(host.Dump("game", "Room"));
            output.WriteLine(host.Dump("game", "Trap"));
            output.WriteLine(host.Dump("game", "HealingMachine"));
            output.WriteLine(host.Dump("game", "Player"));
            host.Run("press 0 Interact");
            host.Frames(2);
            host.Run("release 0 Interact");
            host.Frames(2);
            output.WriteLine(host.Dump("game", "HealingMachine"));
            output.WriteLine(host.Dump("game", "Player"));
            output.WriteLine(log.ToString().Substring(start));
        }
    }
}
