// Stand-in for Entitas.Collector<TEntity>, TriggerOnEvent and the CreateCollector / Added / Removed extensions (Entitas ECS).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Entitas
{
    public enum GroupEvent : byte
    {
        Added,
        Removed,
        AddedOrRemoved
    }

    public struct TriggerOnEvent<TEntity> where TEntity : class, IEntity
    {
        public readonly IMatcher<TEntity> matcher;
        public readonly GroupEvent groupEvent;

        public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent)
        {
            this.matcher = matcher;
            this.groupEvent = groupEvent;
        }
    }

    public interface ICollector
    {
        int count { get; }

        void Activate();
        void Deactivate();
        void ClearCollectedEntities();
        IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class;
    }

    public interface ICollector<TEntity> : ICollector where TEntity : class, IEntity
    {
        HashSet<TEntity> collectedEntities { get; }
    }

    /// <summary>
    /// Gathers (and retains) the entities that enter or leave its groups until they are cleared.
    /// Active from construction.
    /// </summary>
    public class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity
    {
        readonly HashSet<TEntity> _collectedEntities = new HashSet<TEntity>();
        readonly IGroup<TEntity>[] _groups;
        readonly GroupEvent[] _groupEvents;
        readonly GroupChanged<TEntity> _addEntity;

        public Collector(IGroup<TEntity> group, GroupEvent groupEvent)
            : this(new[] { group }, new[] { groupEvent })
        {
        }

        /// <summary>Not in Entitas itself: collects the entities added to any of the groups.</summary>
        public Collector(params IGroup<TEntity>[] groups)
            : this(groups, AllAdded(groups.Length))
        {
        }

        public Collector(IGroup<TEntity>[] groups, GroupEvent[] groupEvents)
        {
            if (groups.Length != groupEvents.Length)
            {
                // Throws the base EntitasException here, while Entitas throws its
                // CollectorException subclass when the group and event counts differ.
                throw new EntitasException("Unbalanced count with groups (" + groups.Length + ") and group events (" + groupEvents.Length + ").",
                    "Group and group event count must be equal.");
            }
            _groups = groups;
            _groupEvents = groupEvents;
            _addEntity = AddEntity;
            Activate();
        }

        static GroupEvent[] AllAdded(int count) => new GroupEvent[count]; // GroupEvent.Added is 0

        public HashSet<TEntity> collectedEntities => _collectedEntities;

        public int count => _collectedEntities.Count;

        public void Activate()
        {
            for (int i = 0; i < _groups.Length; i++)
            {
                var group = _groups[i];
                // Unsubscribing first keeps a second Activate from collecting twice.
                group.OnEntityAdded -= _addEntity;
                group.OnEntityRemoved -= _addEntity;
                switch (_groupEvents[i])
                {
                    case GroupEvent.Added:
                        group.OnEntityAdded += _addEntity;
                        break;
                    case GroupEvent.Removed:
                        group.OnEntityRemoved += _addEntity;
                        break;
                    case GroupEvent.AddedOrRemoved:
                        group.OnEntityAdded += _addEntity;
                        group.OnEntityRemoved += _addEntity;
                        break;
                }
            }
        }

        public void Deactivate()
        {
            foreach (var group in _groups)
            {
                group.OnEntityAdded -= _addEntity;
                group.OnEntityRemoved -= _addEntity;
            }
            ClearCollectedEntities();
        }

        public IEnumerable<TCast> GetCollectedEntities<TCast>() where TCast : class => _collectedEntities.Cast<TCast>();

        public void ClearCollectedEntities()
        {
            foreach (var entity in _collectedEntities)
            {
                entity.Release(this);
            }
            _collectedEntities.Clear();
        }

        void AddEntity(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        {
            if (_collectedEntities.Add(entity))
            {
                entity.Retain(this);
            }
        }

        public override string ToString() => "Collector(" + string.Join<IGroup<TEntity>>(", ", _groups) + ")";
    }

    public static class TriggerOnEventMatcherExtension
    {
        public static TriggerOnEvent<TEntity> Added<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
            => new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added);

        public static TriggerOnEvent<TEntity> Removed<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
            => new TriggerOnEvent<TEntity>(matcher, GroupEvent.Removed);

        public static TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity
            => new TriggerOnEvent<TEntity>(matcher, GroupEvent.AddedOrRemoved);
    }

    public static class CollectorContextExtension
    {
        /// <summary>Collects the entities added to the matcher's group.</summary>
        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher)
            where TEntity : class, IEntity
            => CreateCollector(context, new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added));

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, params TriggerOnEvent<TEntity>[] triggers)
            where TEntity : class, IEntity
        {
            var groups = new IGroup<TEntity>[triggers.Length];
            var groupEvents = new GroupEvent[triggers.Length];
            for (int i = 0; i < triggers.Length; i++)
            {
                groups[i] = context.GetGroup(triggers[i].matcher);
                groupEvents[i] = triggers[i].groupEvent;
            }
            return new Collector<TEntity>(groups, groupEvents);
        }
    }
}

/// <summary>
/// The same CreateCollector / Added / Removed extensions in the global namespace, for generated
/// files that call them without "using Entitas" (AnyUiTrophiesEventSystem).
/// </summary>
public static class EntitasGlobalCollectorExtensions
{
    public static Entitas.ICollector<TEntity> CreateCollector<TEntity>(this Entitas.IContext<TEntity> context, Entitas.IMatcher<TEntity> matcher)
        where TEntity : class, Entitas.IEntity
        => Entitas.CollectorContextExtension.CreateCollector(context, matcher);

    public static Entitas.ICollector<TEntity> CreateCollector<TEntity>(this Entitas.IContext<TEntity> context, params Entitas.TriggerOnEvent<TEntity>[] triggers)
        where TEntity : class, Entitas.IEntity
        => Entitas.CollectorContextExtension.CreateCollector(context, triggers);

    public static Entitas.TriggerOnEvent<TEntity> Added<TEntity>(this Entitas.IMatcher<TEntity> matcher) where TEntity : class, Entitas.IEntity
        => Entitas.TriggerOnEventMatcherExtension.Added(matcher);

    public static Entitas.TriggerOnEvent<TEntity> Removed<TEntity>(this Entitas.IMatcher<TEntity> matcher) where TEntity : class, Entitas.IEntity
        => Entitas.TriggerOnEventMatcherExtension.Removed(matcher);

    public static Entitas.TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this Entitas.IMatcher<TEntity> matcher) where TEntity : class, Entitas.IEntity
        => Entitas.TriggerOnEventMatcherExtension.AddedOrRemoved(matcher);
}
