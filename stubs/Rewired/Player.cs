// Stand-in for Rewired.Player (Rewired input plug-in): per-player action state, advanced once a frame by ReInput.Simulation.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Rewired
{
    public sealed class Player
    {
        private sealed class ActionState
        {
            public float value;
            public float previous;
            public float heldTime;
            public float previousHeldTime;
            public float releasedAfter;
            public float nextRepeat;
            public bool repeated;
            public readonly List<InputActionSourceData> sources = new List<InputActionSourceData>();
        }

        private sealed class Handler
        {
            public Action<InputActionEventData> callback;
            public InputActionEventType eventType;
            public int actionId;
        }

        /// <summary>Values set on the player itself, with the controller reported as their source.</summary>
        internal readonly Dictionary<int, (float value, Controller source)> direct = new Dictionary<int, (float, Controller)>();

        private readonly Dictionary<int, ActionState> actions = new Dictionary<int, ActionState>();
        private readonly List<Handler> handlers = new List<Handler>();

        internal Player(int id, string name)
        {
            this.id = id;
            this.name = name;
            controllers = new ControllerHelper(this);
        }

        public int id { get; }

        public string name { get; }

        public ControllerHelper controllers { get; }

        public bool GetButton(int actionId) => Value(actionId) > 0f;

        public bool GetButtonDown(int actionId) => State(actionId, out var s) && s.value > 0f && s.previous <= 0f;

        public bool GetButtonUp(int actionId) => State(actionId, out var s) && s.value <= 0f && s.previous > 0f;

        public bool GetNegativeButtonDown(int actionId) => State(actionId, out var s) && s.value < 0f && s.previous >= 0f;

        /// <summary>True on the frame the button has been held for <paramref name="time"/> seconds.</summary>
        public bool GetButtonTimedPressDown(int actionId, float time) =>
            State(actionId, out var s) && s.value > 0f && s.heldTime >= time && (s.previous <= 0f || s.previousHeldTime < time);

        /// <summary>True on the release frame when the button was held between time and time + expireIn seconds.</summary>
        public bool GetButtonTimedPressUp(int actionId, float time, float expireIn) =>
            GetButtonUp(actionId) && actions[actionId].releasedAfter >= time && actions[actionId].releasedAfter <= time + expireIn;

        public float GetAxisRaw(int actionId) => Value(actionId);

        /// <summary>
        /// GetAxis returns the raw value here, the same as GetAxisRaw. Rewired's GetAxis also
        /// applies the input behavior's processing, such as sensitivity and digital axis
        /// simulation.
        /// </summary>
        public float GetAxis(int actionId) => Value(actionId);

        public Vector2 GetAxis2DRaw(int xAxisActionId, int yAxisActionId) => new Vector2(Value(xAxisActionId), Value(yAxisActionId));

        public IList<InputActionSourceData> GetCurrentInputSources(int actionId) =>
            State(actionId, out var s) ? new List<InputActionSourceData>(s.sources) : new List<InputActionSourceData>();

        /// <summary>Rumbles motor 0 or 1 of every joystick of the player; duration 0 lasts until stopped.</summary>
        public void SetVibration(int motorIndex, float motorLevel, float duration)
        {
            foreach (var joystick in controllers.Joysticks)
            {
                if (motorIndex >= 0 && motorIndex < joystick.motorLevels.Length)
                {
                    joystick.motorLevels[motorIndex] = Math.Clamp(motorLevel, 0f, 1f);
                    joystick.motorTimes[motorIndex] = duration;
                }
            }
        }

        public void StopVibration()
        {
            foreach (var joystick in controllers.Joysticks)
            {
                Array.Clear(joystick.motorLevels);
                Array.Clear(joystick.motorTimes);
            }
        }

        /// <summary>
        /// updateLoop is ignored: every delegate fires from Advance, once per simulated frame.
        /// Rewired calls the delegate in the update loop that was passed (Update, FixedUpdate or
        /// OnGUI).
        /// </summary>
        public void AddInputEventDelegate(Action<InputActionEventData> callback, UpdateLoopType updateLoop, InputActionEventType eventType, int actionId)
        {
            handlers.Add(new Handler { callback = callback, eventType = eventType, actionId = actionId });
        }

        public void RemoveInputEventDelegate(Action<InputActionEventData> callback)
        {
            handlers.RemoveAll(h => h.callback == callback);
        }

        private float Value(int actionId) => State(actionId, out var s) ? s.value : 0f;

        private bool State(int actionId, out ActionState state) => actions.TryGetValue(actionId, out state);

        /// <summary>Moves to the next frame: samples the simulated values, works out the edges and fires the delegates.</summary>
        internal void Advance(float deltaTime)
        {
            var current = new Dictionary<int, (float value, List<Controller> sources)>();
            foreach (var pair in direct)
            {
                Merge(current, pair.Key, pair.Value.value, pair.Value.source ?? controllers.Controllers.FirstOrDefault() ?? ReInput.controllers.Keyboard);
            }
            foreach (var controller in controllers.Controllers)
            {
                foreach (var pair in controller.values)
                {
                    Merge(current, pair.Key, pair.Value, controller);
                }
            }

            foreach (var id in current.Keys.Where(k => !actions.ContainsKey(k)).ToList())
            {
                actions[id] = new ActionState();
            }

            Controller lastActive = null;
            foreach (var pair in actions)
            {
                var s = pair.Value;
                s.previous = s.value;
                s.previousHeldTime = s.heldTime;
                s.sources.Clear();
                s.value = 0f;
                if (current.TryGetValue(pair.Key, out var now))
                {
                    s.value = now.value;
                    s.sources.AddRange(now.sources.Select(c => new InputActionSourceData(c)));
                }

                s.repeated = false;
                if (s.value > 0f && s.previous <= 0f)
                {
                    s.heldTime = 0f;
                    s.repeated = true;
                    s.nextRepeat = ReInput.Simulation.RepeatDelay;
                    // The last active controller changes only on the frame an action's value rises
                    // above zero. A negative axis, or an input that was already held, never makes
                    // a controller active here, unlike Rewired, which counts any input on the
                    // controller.
                    lastActive = now.sources?.FirstOrDefault() ?? lastActive;
                }
                else if (s.value > 0f)
                {
                    s.heldTime += deltaTime;
                    if (s.heldTime >= s.nextRepeat)
                    {
                        s.repeated = true;
                        s.nextRepeat += ReInput.Simulation.RepeatInterval;
                    }
                }
                else if (s.previous > 0f)
                {
                    s.releasedAfter = s.heldTime + deltaTime;
                    s.heldTime = 0f;
                }
            }

            if (lastActive != null && lastActive != controllers.lastActiveController)
            {
                controllers.lastActiveController = lastActive;
                controllers.lastActiveChanged?.Invoke(this, lastActive);
            }

            foreach (var handler in handlers.ToArray())
            {
                if (!actions.TryGetValue(handler.actionId, out var s) || !handlers.Contains(handler))
                {
                    continue;
                }
                bool fire;
                switch (handler.eventType)
                {
                    case InputActionEventType.ButtonJustPressed: fire = s.value > 0f && s.previous <= 0f; break;
                    case InputActionEventType.ButtonPressed: fire = s.value > 0f; break;
                    case InputActionEventType.ButtonJustReleased: fire = s.value <= 0f && s.previous > 0f; break;
                    // Every event type besides the three listed fires on repeat frames, including
                    // the press frame. Rewired gives the other types, such as axis and
                    // double-press events, conditions of their own.
                    default: fire = s.repeated; break;
                }
                if (fire)
                {
                    handler.callback(new InputActionEventData(id, handler.actionId, handler.eventType));
                }
            }
        }

        private static void Merge(Dictionary<int, (float value, List<Controller> sources)> current, int actionId, float value, Controller source)
        {
            if (value == 0f)
            {
                return;
            }
            if (!current.TryGetValue(actionId, out var entry))
            {
                entry = (0f, new List<Controller>());
            }
            if (source != null && !entry.sources.Contains(source))
            {
                entry.sources.Add(source);
            }
            current[actionId] = (Math.Abs(value) > Math.Abs(entry.value) ? value : entry.value, entry.sources);
        }

        public override string ToString() => name;

        /// <summary>The controllers assigned to one player.</summary>
        public sealed class ControllerHelper
        {
            private readonly Player player;
            private readonly List<Joystick> joysticks = new List<Joystick>();
            private bool keyboard;
            internal Controller lastActiveController;
            internal PlayerActiveControllerChangedDelegate lastActiveChanged;

            internal ControllerHelper(Player player)
            {
                this.player = player;
            }

            public bool excludeFromControllerAutoAssignment { get; set; }

            public bool hasKeyboard
            {
                get => keyboard;
                set => keyboard = value;
            }

            public int joystickCount => joysticks.Count;

            public IList<Joystick> Joysticks => joysticks.ToList();

            public IEnumerable<Controller> Controllers
            {
                get
                {
                    var all = new List<Controller>();
                    if (keyboard)
                    {
                        all.Add(ReInput.controllers.Keyboard);
                    }
                    all.AddRange(joysticks);
                    return all;
                }
            }

            public void AddController(Controller controller, bool removeFromOtherPlayers)
            {
                if (controller == null || !controller.isConnected)
                {
                    return;
                }
                if (removeFromOtherPlayers)
                {
                    foreach (var other in ReInput.players.AllPlayers)
                    {
                        if (other != player)
                        {
                            other.controllers.RemoveController(controller);
                        }
                    }
                }
                if (controller is Keyboard)
                {
                    keyboard = true;
                }
                else if (controller is Joystick joystick && !joysticks.Contains(joystick))
                {
                    joysticks.Add(joystick);
                }
            }

            public void AddController(ControllerType controllerType, int controllerId, bool removeFromOtherPlayers)
            {
                var controller = controllerType == ControllerType.Keyboard
                    ? ReInput.controllers.Keyboard
                    : (Controller)ReInput.controllers.Joysticks.FirstOrDefault(j => j.id == controllerId);
                AddController(controller, removeFromOtherPlayers);
            }

            public void RemoveController(Controller controller)
            {
                if (controller is Keyboard)
                {
                    keyboard = false;
                }
                else if (controller is Joystick joystick)
                {
                    joysticks.Remove(joystick);
                }
            }

            public void ClearAllControllers()
            {
                keyboard = false;
                joysticks.Clear();
            }

            public void AddLastActiveControllerChangedDelegate(PlayerActiveControllerChangedDelegate callback)
            {
                lastActiveChanged += callback;
            }

            public Controller GetLastActiveController() => lastActiveController;
        }
    }
}
