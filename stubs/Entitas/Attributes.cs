// Stand-in for Entitas.CodeGeneration.Attributes (Entitas code generator): inert marker attributes on component classes.
using System;

namespace Entitas.CodeGeneration.Attributes
{
    /// <summary>Base of the game's context attributes ([Game], [Input], [Ui], [State]).</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = true)]
    public class ContextAttribute : Attribute
    {
        public readonly string contextName;

        public ContextAttribute(string contextName)
        {
            this.contextName = contextName;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class UniqueAttribute : Attribute
    {
    }

    public enum EventTarget
    {
        Any,
        Self
    }

    public enum EventType
    {
        Added,
        Removed
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class EventAttribute : Attribute
    {
        public readonly EventTarget eventTarget;
        public readonly EventType eventType;
        public readonly int priority;

        public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added, int priority = 0)
        {
            this.eventTarget = eventTarget;
            this.eventType = eventType;
            this.priority = priority;
        }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class EntityIndexAttribute : Attribute
    {
    }
}

namespace Entitas.ViewLink
{
    /// <summary>Keeps the namespace Entitas.ViewLink in existence for the game's using directives.</summary>
    internal static class ViewLinkNamespace
    {
    }
}

/// <summary>
/// [Unique] for the component files that use it without "using Entitas.CodeGeneration.Attributes".
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
public class UniqueAttribute : Entitas.CodeGeneration.Attributes.UniqueAttribute
{
}
