// Stand-in for Rewired.ReInput (Rewired input plug-in): players 0-3 plus the system player, the keyboard and
// simulated joysticks; ReInput.Simulation (stand-in only) lets a host or test drive the input frame by frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rewired
{
    public static class ReInput
    {
        public const int SystemPlayerId = 9999999;
        public const int PlayerCount = 4;

        static ReInput()
        {
            Simulation.Reset();
            // The stand-in engine loop raises Tick once a frame after Update and coroutines, before LateUpdate.
            UnityEngine.EngineLoop.Tick += () =>
            {
                if (Simulation.AutoAdvance)
                {
                    Simulation.NextFrame();
                }
            };
        }

        public static bool isReady => true;

        public static PlayerHelper players { get; private set; }

        public static ControllerHelper controllers { get; private set; }

        public static event Action<ControllerStatusChangedEventArgs> ControllerConnectedEvent;

        public static event Action<ControllerStatusChangedEventArgs> ControllerPreDisconnectEvent;

        public static event Action<ControllerStatusChangedEventArgs> ControllerDisconnectedEvent;

        public sealed class PlayerHelper
        {
            private readonly List<Player> players = new List<Player>();

            internal PlayerHelper()
            {
                for (var i = 0; i < PlayerCount; i++)
                {
                    players.Add(new Player(i, "Player" + i));
                }
                SystemPlayer = new Player(SystemPlayerId, "System");
            }

            public int playerCount => players.Count;

            /// <summary>Players 0-3, without the system player.</summary>
            public IList<Player> Players => players.AsReadOnly();

            /// <summary>Players 0-3 and the system player.</summary>
            public IList<Player> AllPlayers => players.Append(SystemPlayer).ToList().AsReadOnly();

            public Player SystemPlayer { get; }

            public Player GetSystemPlayer() => SystemPlayer;

            /// <summary>Null for an id that is neither 0-3 nor the system id.</summary>
            public Player GetPlayer(int playerId)
            {
                if (playerId == SystemPlayerId)
                {
                    return SystemPlayer;
                }
                return playerId >= 0 && playerId < players.Count ? players[playerId] : null;
            }
        }

        public sealed class ControllerHelper
        {
            internal readonly List<Joystick> joysticks = new List<Joystick>();

            internal ControllerHelper()
            {
                Keyboard = new Keyboard();
            }

            public Keyboard Keyboard { get; }

            /// <summary>The joysticks connected now.</summary>
            public IList<Joystick> Joysticks => joysticks.AsReadOnly();

            public int joystickCount => joysticks.Count;
        }

        /// <summary>
        /// Stand-in only: scripted input. Press/Release/SetAxis set the held value of an action on a player (or on a
        /// controller, which reaches every player it is assigned to); NextFrame turns held values into the frame's
        /// Down/Up edges and fires the input event delegates. Nothing changes between two NextFrame calls.
        /// </summary>
        public static class Simulation
        {
            private static int nextJoystickId;

            /// <summary>Seconds before a held button first repeats (ButtonRepeating also fires on the press frame).</summary>
            public static float RepeatDelay = 0.5f;

            /// <summary>Seconds between repeats after that.</summary>
            public static float RepeatInterval = 0.1f;

            /// <summary>
            /// When true (default) every UnityEngine.EngineLoop frame advances the input once, at its Tick (after Update):
            /// a press made before frame N shows in LateUpdate of N and in Update of N + 1, for that one frame. Set it false
            /// to call NextFrame yourself (for example right before EngineLoop.Frame, as Rewired runs before Update).
            /// </summary>
            public static bool AutoAdvance = true;

            /// <summary>Frames advanced so far.</summary>
            public static int Frame { get; private set; }

            /// <summary>Forgets all players, joysticks, held input and event subscribers.</summary>
            public static void Reset()
            {
                players = new PlayerHelper();
                controllers = new ControllerHelper();
                ControllerConnectedEvent = null;
                ControllerPreDisconnectEvent = null;
                ControllerDisconnectedEvent = null;
                nextJoystickId = 0;
                Frame = 0;
            }

            /// <summary>Holds the action's button on the player; source is what GetCurrentInputSources reports
            /// (default: the player's first controller, else the keyboard).</summary>
            public static void Press(int playerId, int actionId, Controller source = null) => SetAxis(playerId, actionId, 1f, source);

            public static void Release(int playerId, int actionId) => SetAxis(playerId, actionId, 0f);

            /// <summary>Sets an axis value (-1..1) held on the player; a positive value also counts as the button held,
            /// a negative one as the negative button.</summary>
            public static void SetAxis(int playerId, int actionId, float value, Controller source = null)
            {
                var player = players.GetPlayer(playerId) ?? throw new ArgumentOutOfRangeException(nameof(playerId));
                if (value == 0f)
                {
                    player.direct.Remove(actionId);
                }
                else
                {
                    player.direct[actionId] = (value, source);
                }
            }

            /// <summary>Holds the action's button on a device; it reaches the players the device is assigned to.</summary>
            public static void Press(Controller controller, int actionId) => SetAxis(controller, actionId, 1f);

            public static void Release(Controller controller, int actionId) => SetAxis(controller, actionId, 0f);

            public static void SetAxis(Controller controller, int actionId, float value)
            {
                if (value == 0f)
                {
                    controller.values.Remove(actionId);
                }
                else
                {
                    controller.values[actionId] = value;
                }
            }

            /// <summary>Releases everything held on every player and device.</summary>
            public static void ReleaseAll()
            {
                foreach (var player in players.AllPlayers)
                {
                    player.direct.Clear();
                }
                controllers.Keyboard.values.Clear();
                foreach (var joystick in controllers.joysticks)
                {
                    joystick.values.Clear();
                }
            }

            /// <summary>
            /// Plugs in a new joystick and raises ControllerConnectedEvent. It goes to <paramref name="playerId"/> when
            /// given; otherwise to the first of players 0-3 without a joystick that is not excluded from auto-assignment
            /// (or to nobody).
            /// </summary>
            public static Joystick ConnectJoystick(int playerId = -1, string name = "Gamepad")
            {
                var joystick = new Joystick(nextJoystickId++, name);
                controllers.joysticks.Add(joystick);
                var target = playerId >= 0
                    ? players.GetPlayer(playerId)
                    : players.Players.FirstOrDefault(p => !p.controllers.excludeFromControllerAutoAssignment && p.controllers.joystickCount == 0);
                target?.controllers.AddController(joystick, true);
                ControllerConnectedEvent?.Invoke(new ControllerStatusChangedEventArgs(joystick));
                return joystick;
            }

            /// <summary>Unplugs a joystick: ControllerPreDisconnectEvent, removal from every player, then ControllerDisconnectedEvent.</summary>
            public static void DisconnectJoystick(Joystick joystick)
            {
                if (!controllers.joysticks.Contains(joystick))
                {
                    return;
                }
                var args = new ControllerStatusChangedEventArgs(joystick);
                ControllerPreDisconnectEvent?.Invoke(args);
                controllers.joysticks.Remove(joystick);
                joystick.isConnected = false;
                joystick.values.Clear();
                foreach (var player in players.AllPlayers)
                {
                    player.controllers.RemoveController(joystick);
                }
                ControllerDisconnectedEvent?.Invoke(args);
            }

            /// <summary>Current rumble level (0-1) of motor 0 or 1 of a joystick, as set by Player.SetVibration.</summary>
            public static float GetVibration(Joystick joystick, int motorIndex) => joystick.motorLevels[motorIndex];

            /// <summary>
            /// Advances one frame (call it once per frame before the game's Update). deltaTime is the unscaled frame
            /// time used for held/timed presses and repeats; a negative value takes UnityEngine.Time.unscaledDeltaTime.
            /// </summary>
            public static void NextFrame(float deltaTime = -1f)
            {
                if (deltaTime < 0f)
                {
                    deltaTime = UnityEngine.Time.unscaledDeltaTime;
                }
                Frame++;
                foreach (var joystick in controllers.joysticks)
                {
                    joystick.AdvanceVibration(deltaTime);
                }
                foreach (var player in players.AllPlayers)
                {
                    player.Advance(deltaTime);
                }
            }
        }
    }
}
