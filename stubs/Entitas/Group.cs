// Stand-in for Entitas.Group<TEntity> (Entitas ECS): the live set of a context's entities that match one matcher.
using System.Collections.Generic;

namespace Entitas
{
    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component)
        where TEntity : class, IEntity;

    public delegate void GroupUpdated<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        where TEntity : class, IEntity;

    public interface IGroup
    {
        int count { get; }
    }

    public interface IGroup<TEntity> : IGroup where TEntity : class, IEntity
    {
        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;
        event GroupUpdated<TEntity> OnEntityUpdated;

        IMatcher<TEntity> matcher { get; }

        bool ContainsEntity(TEntity entity);
        TEntity[] GetEntities();
        List<TEntity> GetEntities(List<TEntity> buffer);
        TEntity GetSingleEntity();
        IEnumerable<TEntity> AsEnumerable();
        HashSet<TEntity>.Enumerator GetEnumerator();
    }

    /// <summary>
    /// Kept current by its context: every add, remove or replace of a component the matcher looks
    /// at passes through HandleEntity / UpdateEntity. Members are retained by the group.
    /// </summary>
    public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity
    {
        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;
        public event GroupUpdated<TEntity> OnEntityUpdated;

        readonly IMatcher<TEntity> _matcher;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        TEntity[] _entitiesCache;
        TEntity _singleEntityCache;

        public Group(IMatcher<TEntity> matcher)
        {
            _matcher = matcher;
        }

        public int count => _entities.Count;

        public IMatcher<TEntity> matcher => _matcher;

        /// <summary>Updates membership without raising events (used when the group is first filled).</summary>
        public void HandleEntitySilently(TEntity entity)
        {
            _ = _matcher.Matches(entity) ? AddSilently(entity) : RemoveSilently(entity);
        }

        /// <summary>
        /// Updates membership and returns the event to raise (added or removed), or null when
        /// nothing changed. The context raises the events after every group is updated.
        /// </summary>
        public GroupChanged<TEntity> HandleEntity(TEntity entity)
        {
            if (_matcher.Matches(entity))
            {
                return AddSilently(entity) ? OnEntityAdded : null;
            }
            return RemoveSilently(entity) ? OnEntityRemoved : null;
        }

        /// <summary>A replaced component of a member is reported as removed, added, then updated.</summary>
        public void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            if (_entities.Contains(entity))
            {
                OnEntityRemoved?.Invoke(this, entity, index, previousComponent);
                OnEntityAdded?.Invoke(this, entity, index, newComponent);
                OnEntityUpdated?.Invoke(this, entity, index, previousComponent, newComponent);
            }
        }

        bool AddSilently(TEntity entity)
        {
            if (entity.isEnabled && _entities.Add(entity))
            {
                ClearCaches();
                entity.Retain(this);
                return true;
            }
            return false;
        }

        bool RemoveSilently(TEntity entity)
        {
            if (_entities.Remove(entity))
            {
                ClearCaches();
                entity.Release(this);
                return true;
            }
            return false;
        }

        void ClearCaches()
        {
            _entitiesCache = null;
            _singleEntityCache = null;
        }

        public bool ContainsEntity(TEntity entity) => _entities.Contains(entity);

        /// <summary>A snapshot array, safe to iterate while entities change.</summary>
        public TEntity[] GetEntities()
        {
            if (_entitiesCache == null)
            {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        /// <summary>Fills the buffer with the current members and returns it.</summary>
        public List<TEntity> GetEntities(List<TEntity> buffer)
        {
            buffer.Clear();
            buffer.AddRange(_entities);
            return buffer;
        }

        /// <summary>The only member, null when the group is empty; throws when it has more than one.</summary>
        public TEntity GetSingleEntity()
        {
            if (_singleEntityCache == null)
            {
                var c = _entities.Count;
                if (c == 0)
                {
                    return null;
                }
                if (c > 1)
                {
                    throw new EntitasException("Cannot get the single entity from " + this + "!\nGroup contains " + c + " entities:",
                        string.Join<TEntity>("\n", _entities));
                }
                using (var e = _entities.GetEnumerator())
                {
                    e.MoveNext();
                    _singleEntityCache = e.Current;
                }
            }
            return _singleEntityCache;
        }

        public IEnumerable<TEntity> AsEnumerable() => _entities;

        /// <summary>Iterates the live set: changing membership while iterating throws, as in Entitas.</summary>
        public HashSet<TEntity>.Enumerator GetEnumerator() => _entities.GetEnumerator();

        public override string ToString() => "Group(" + _matcher + ")";
    }
}
