// Stand-in for the Rewired input plug-in (Guavaman): enums, event data, controllers and attributes the game uses.
using System;
using System.Collections.Generic;

namespace Rewired
{
    /// <summary>
    /// Rewired types cut down to data holders: nothing here polls hardware, so device values and
    /// rumble levels live only in internal fields, and a controller counts as connected from the
    /// moment it is made.
    /// </summary>
    public enum ControllerType
    {
        Keyboard = 0,
        Mouse = 1,
        Joystick = 2,
        Custom = 20
    }

    public enum UpdateLoopType
    {
        Update = 0,
        FixedUpdate = 1
    }

    public enum InputActionEventType
    {
        ButtonJustPressed,
        ButtonPressed,
        ButtonJustReleased,
        ButtonRepeating
    }

    /// <summary>What an input event delegate receives.</summary>
    public struct InputActionEventData
    {
        public readonly int playerId;
        public readonly int actionId;
        public readonly InputActionEventType eventType;

        /// <summary>
        /// Carries only the three ids, whereas Rewired's event data also reads the action's current
        /// value through methods such as GetButton, which this struct does not offer.
        /// </summary>
        internal InputActionEventData(int playerId, int actionId, InputActionEventType eventType)
        {
            this.playerId = playerId;
            this.actionId = actionId;
            this.eventType = eventType;
        }
    }

    /// <summary>One controller that contributes to an action this frame.</summary>
    public struct InputActionSourceData
    {
        internal InputActionSourceData(Controller controller)
        {
            this.controller = controller;
        }

        public Controller controller { get; }

        public ControllerType controllerType => controller.type;
    }

    public delegate void PlayerActiveControllerChangedDelegate(Player player, Controller controller);

    public abstract class Controller
    {
        /// <summary>Action values this device produces (set through ReInput.Simulation).</summary>
        internal readonly Dictionary<int, float> values = new Dictionary<int, float>();

        internal Controller(ControllerType type, int id, string name)
        {
            this.type = type;
            this.id = id;
            this.name = name;
            isConnected = true;
        }

        public ControllerType type { get; }

        public int id { get; }

        public string name { get; }

        public bool isConnected { get; internal set; }

        public override string ToString() => type + " " + id + " (" + name + ")";
    }

    public sealed class Joystick : Controller
    {
        /// <summary>Rumble level and seconds left (0 = until stopped) of the two motors.</summary>
        internal readonly float[] motorLevels = new float[2];
        internal readonly float[] motorTimes = new float[2];

        internal Joystick(int id, string name) : base(ControllerType.Joystick, id, name)
        {
        }

        internal void AdvanceVibration(float deltaTime)
        {
            for (var i = 0; i < motorLevels.Length; i++)
            {
                if (motorTimes[i] > 0f && (motorTimes[i] -= deltaTime) <= 0f)
                {
                    motorLevels[i] = 0f;
                    motorTimes[i] = 0f;
                }
            }
        }
    }

    public sealed class Keyboard : Controller
    {
        internal Keyboard() : base(ControllerType.Keyboard, 0, "Keyboard")
        {
        }
    }

    public sealed class ControllerStatusChangedEventArgs : EventArgs
    {
        internal ControllerStatusChangedEventArgs(Controller controller)
        {
            this.controller = controller;
        }

        public Controller controller { get; }

        public int controllerId => controller.id;

        public ControllerType controllerType => controller.type;

        public string name => controller.name;
    }

    public interface IControllerTemplate
    {
    }

    public interface IControllerTemplateAxis
    {
    }

    /// <summary>Inspector drop-down of action ids; inert.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ActionIdPropertyAttribute : UnityEngine.PropertyAttribute
    {
        public ActionIdPropertyAttribute(Type type)
        {
            this.type = type;
        }

        public Type type { get; }
    }
}

namespace Rewired.Dev
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ActionIdFieldInfoAttribute : Attribute
    {
        public string categoryName;
        public string friendlyName;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PlayerIdFieldInfoAttribute : Attribute
    {
        public string friendlyName;
    }
}
