/*
 * Checks rules that hold across the game: settings register only once, reading a unique entity
 * that exists twice throws, failed console commands and unreadable saves are reported, and a pad
 * that no playing user holds can disconnect harmlessly. Most tests start a GameHost on the Lobby
 * scene with their own StringWriter, so the log text can be searched for tagged lines such as
 * "[warning]" or "[command] failed".
 */
using System.IO;
using Entitas;
using UnityEngine;
using Velravex.Host;
using Xunit;

namespace Velravex.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Calls AssetFiles.Load on every access, so each use in a test passes a registry read from
        /// the same asset.
        /// </summary>
        private static SettingsRegistry Registry => AssetFiles.Load<SettingsRegistry>("SettingsRegistry");

        [Fact]
        public void ASecondSettingsRegistrationIsRefusedWithAWarning()
        {
            StringWriter log = new StringWriter();
            // The host is started with this writer so the warning has a log to appear in, while
            // both registrations go to a separate, new Contexts.
            GameHost.Start("Lobby", log);
            Contexts contexts = new Contexts();
            SettingsRegistryService service = new SettingsRegistryService();

            service.RegisterSettings(contexts, Registry);
            service.RegisterSettings(contexts, Registry);

            // After the second call, exactly one Settings entity must remain in the state context,
            // alongside the logged warning.
            Assert.Single(contexts.state.GetGroup(StateMatcher.Settings).GetEntities());
            Assert.Contains("[warning] Settings are already initialized.", log.ToString());
        }

        [Fact]
        public void ReadingAUniqueEntityThatExistsTwiceThrows()
        {
            GameHost host = GameHost.Start("Lobby", new StringWriter());
            host.Frames(2);

            // A new service instance adds a second settings entity next to the one the host
            // already holds, and the unique accessor then refuses to pick one.
            new SettingsRegistryService().RegisterSettings(host.Contexts, Registry);

            Assert.Throws<EntitasException>(() => host.Contexts.state.settingsEntity);
        }

        /// <summary>
        /// The three lines fail at different stages: a name that matches no command, an argument
        /// that cannot be read as the enum, and a valid weapon type whose command throws, reported
        /// with the exception's type name.
        /// </summary>
        [Theory]
        [InlineData("Nope.Nothing", "[command] failed: Unknown command 'Nope.Nothing'.")]
        [InlineData("Weapons.Create PISTOL", "[command] failed: Cannot read 'PISTOL' as PlayerWeaponType")]
        [InlineData("Weapons.Create BASIC_GUN", "[command] failed: Weapons.Create failed: InvalidOperationException")]
        public void AConsoleCommandThatCannotRunIsReported(string line, string report)
        {
            StringWriter log = new StringWriter();
            GameHost host = GameHost.Start("Lobby", log);
            host.Frames(2);

            host.Run("command " + line);

            Assert.Contains(report, log.ToString());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("{ not json")]
        public void StorageWithoutAReadableValueGivesTheDefault(string fileContent)
        {
            StringWriter log = new StringWriter();
            GameHost host = GameHost.Start("Lobby", log);
            // With null no file is written; with broken JSON the save file exists but cannot be
            // parsed.
            if (fileContent != null)
            {
                Directory.CreateDirectory(Path.Combine(host.DataPath, "Saves"));
                File.WriteAllText(Path.Combine(host.DataPath, "Saves", "run_number.json"), fileContent);
            }

            // In both cases Load must fall back to the given default of 7.
            int value = new FileStorage().Load("run_number", 7);

            Assert.Equal(7, value);
            // The warning must appear exactly when a file was written, so a plain missing save
            // stays silent.
            Assert.Equal(fileContent != null, log.ToString().Contains("[warning] Save 'run_number' could not be read"));
        }

        [Fact]
        public void LosingAPadNoPlayingUserHoldsIsNotAControllerLoss()
        {
            StringWriter log = new StringWriter();
            GameHost host = GameHost.Start("Lobby", log);
            host.Frames(10);
            // The system pad joins and becomes the playing user, while pad 1 only connects and
            // never joins.
            host.Run("connect system");
            host.Run("press system Join");
            host.Frames(2);
            host.Run("release system Join");
            host.Frames(30);
            host.Run("connect 1");
            host.Frames(2);

            host.Run("disconnect 1");
            host.Frames(5);

            // Losing pad 1 must neither flag the user's controller as lost, nor pause the game,
            // nor lock all input.
            Assert.False(host.Contexts.state.GetGroup(StateMatcher.User).GetSingleEntity().isUserControllerLost);
            Assert.False(host.Contexts.state.isPause);
            Assert.False(host.Contexts.input.isInputLockAllInputs);
        }
    }
}
