// Stand-in for Entitas.Context<TEntity>, IContext and IContexts (Entitas ECS): creates, reuses and destroys entities and keeps its groups current.
using System;
using System.Collections.Generic;

namespace Entitas
{
    public delegate void ContextEntityChanged(IContext context, IEntity entity);

    /// <summary>The root holding all contexts (the game's generated Contexts class).</summary>
    public interface IContexts
    {
        IContext[] allContexts { get; }
    }

    public interface IContext
    {
        event ContextEntityChanged OnEntityCreated;

        ContextInfo contextInfo { get; }
        int count { get; }

        void DestroyAllEntities();
        void AddEntityIndex(IEntityIndex entityIndex);
        IEntityIndex GetEntityIndex(string name);
        void Reset();
    }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity
    {
        TEntity CreateEntity();
        bool HasEntity(TEntity entity);
        TEntity[] GetEntities();
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }

    /// <summary>
    /// Owns the entities of one kind. A destroyed entity goes back to the reuse stack once nothing
    /// retains it any more (groups, collectors, reactive systems, entity indices, entity links).
    /// </summary>
    public class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity
    {
        public event ContextEntityChanged OnEntityCreated;
        public event ContextEntityChanged OnEntityWillBeDestroyed;
        public event ContextEntityChanged OnEntityDestroyed;

        readonly int _totalComponents;
        readonly Stack<IComponent>[] _componentPools;
        readonly ContextInfo _contextInfo;
        readonly Func<IEntity, IAERC> _aercFactory;
        readonly Func<TEntity> _entityFactory;

        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        readonly Stack<TEntity> _reusableEntities = new Stack<TEntity>();
        readonly HashSet<TEntity> _retainedEntities = new HashSet<TEntity>();
        readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly List<Group<TEntity>>[] _groupsForIndex;
        readonly Stack<List<GroupChanged<TEntity>>> _eventListPool = new Stack<List<GroupChanged<TEntity>>>();
        readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();

        readonly int _startCreationIndex;
        int _creationIndex;
        TEntity[] _entitiesCache;

        // Handlers created once, so they can be subscribed and unsubscribed per entity.
        readonly EntityComponentChanged _cachedEntityChanged;
        readonly EntityComponentReplaced _cachedComponentReplaced;
        readonly EntityEvent _cachedEntityReleased;
        readonly EntityEvent _cachedDestroyEntity;

        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory, Func<TEntity> entityFactory)
        {
            if (contextInfo != null && contextInfo.componentNames.Length != totalComponents)
            {
                // Throws the base EntitasException, while Entitas throws its ContextInfoException
                // subclass for this mismatch.
                throw new EntitasException("Invalid ContextInfo for '" + contextInfo.name + "'!\nExpected " + totalComponents
                    + " componentNames but got " + contextInfo.componentNames.Length + ".", "The generated lookup and the component count disagree.");
            }

            _totalComponents = totalComponents;
            _startCreationIndex = startCreationIndex;
            _creationIndex = startCreationIndex;
            // A missing ContextInfo gets null component names in this stub, unlike Entitas, which
            // names them "Index 0", "Index 1" and so on.
            _contextInfo = contextInfo ?? new ContextInfo("Unnamed Context", new string[totalComponents], null);
            _aercFactory = aercFactory ?? (entity => new SafeAERC(entity));
            _entityFactory = entityFactory;
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];

            _cachedEntityChanged = UpdateGroupsComponentAddedOrRemoved;
            _cachedComponentReplaced = UpdateGroupsComponentReplaced;
            _cachedEntityReleased = OnEntityReleased;
            _cachedDestroyEntity = OnDestroyEntity;
        }

        public int totalComponents => _totalComponents;
        public ContextInfo contextInfo => _contextInfo;
        public int count => _entities.Count;
        public int reusableEntitiesCount => _reusableEntities.Count;
        public int retainedEntitiesCount => _retainedEntities.Count;

        /// <summary>Reuses a released entity when one is free; every entity gets the next creation index.</summary>
        public TEntity CreateEntity()
        {
            TEntity entity;
            if (_reusableEntities.Count > 0)
            {
                entity = _reusableEntities.Pop();
                entity.Reactivate(_creationIndex++);
            }
            else
            {
                entity = _entityFactory();
                entity.Initialize(_creationIndex++, _totalComponents, _componentPools, _contextInfo, _aercFactory(entity));
            }

            _entities.Add(entity);
            entity.Retain(this);
            _entitiesCache = null;

            entity.OnComponentAdded += _cachedEntityChanged;
            entity.OnComponentRemoved += _cachedEntityChanged;
            entity.OnComponentReplaced += _cachedComponentReplaced;
            entity.OnEntityReleased += _cachedEntityReleased;
            entity.OnDestroyEntity += _cachedDestroyEntity;

            OnEntityCreated?.Invoke(this, entity);
            return entity;
        }

        /// <summary>Entities still retained elsewhere (say, collected by a reactive system) wait for their last owner.</summary>
        public void DestroyAllEntities()
        {
            // Entitas ends this method by clearing its entity set and throwing
            // ContextStillHasRetainedEntitiesException when retained entities remain. This stub
            // skips that check, so such entities simply wait for their last Release.
            foreach (var entity in GetEntities())
            {
                entity.Destroy();
            }
        }

        public bool HasEntity(TEntity entity) => _entities.Contains(entity);

        public TEntity[] GetEntities()
        {
            if (_entitiesCache == null)
            {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        /// <summary>One group per distinct matcher; a new group starts with every matching entity.</summary>
        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher)
        {
            Group<TEntity> group;
            if (_groups.TryGetValue(matcher, out group))
            {
                return group;
            }

            // No group-created event is raised here, unlike Entitas, whose context raises
            // OnGroupCreated for each new group.
            group = new Group<TEntity>(matcher);
            foreach (var entity in GetEntities())
            {
                group.HandleEntitySilently(entity);
            }
            _groups.Add(matcher, group);
            foreach (var index in matcher.indices)
            {
                (_groupsForIndex[index] ?? (_groupsForIndex[index] = new List<Group<TEntity>>())).Add(group);
            }
            return group;
        }

        public void AddEntityIndex(IEntityIndex entityIndex)
        {
            if (_entityIndices.ContainsKey(entityIndex.name))
            {
                // This throw and the later ones in this class use the base EntitasException, while
                // Entitas throws a dedicated subclass for each of these cases.
                throw new EntitasException("Cannot add EntityIndex '" + entityIndex.name + "' to context '" + this + "'!",
                    "An EntityIndex with this name has already been added.");
            }
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name)
        {
            IEntityIndex entityIndex;
            if (!_entityIndices.TryGetValue(name, out entityIndex))
            {
                throw new EntitasException("Cannot get EntityIndex '" + name + "' from context '" + this + "'!", "No EntityIndex with this name has been added.");
            }
            return entityIndex;
        }

        public void ResetCreationIndex() => _creationIndex = _startCreationIndex;

        /// <summary>Destroys every entity and restarts the creation index; groups and indices stay.</summary>
        public void Reset()
        {
            DestroyAllEntities();
            ResetCreationIndex();
        }

        /// <summary>All groups are updated first, then their added / removed events are raised.</summary>
        void UpdateGroupsComponentAddedOrRemoved(IEntity entity, int index, IComponent component)
        {
            var groups = _groupsForIndex[index];
            if (groups == null)
            {
                return;
            }

            var tEntity = (TEntity)entity;
            var events = _eventListPool.Count > 0 ? _eventListPool.Pop() : new List<GroupChanged<TEntity>>();
            for (int i = 0; i < groups.Count; i++)
            {
                events.Add(groups[i].HandleEntity(tEntity));
            }
            for (int i = 0; i < events.Count; i++)
            {
                events[i]?.Invoke(groups[i], tEntity, index, component);
            }
            events.Clear();
            _eventListPool.Push(events);
        }

        void UpdateGroupsComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent)
        {
            var groups = _groupsForIndex[index];
            if (groups != null)
            {
                foreach (var group in groups)
                {
                    group.UpdateEntity((TEntity)entity, index, previousComponent, newComponent);
                }
            }
        }

        void OnEntityReleased(IEntity entity)
        {
            if (entity.isEnabled)
            {
                throw new EntitasException("Cannot release " + entity + "!", "The entity has not been destroyed yet.");
            }
            entity.RemoveAllOnEntityReleasedHandlers();
            _retainedEntities.Remove((TEntity)entity);
            _reusableEntities.Push((TEntity)entity);
        }

        void OnDestroyEntity(IEntity entity)
        {
            var tEntity = (TEntity)entity;
            if (!_entities.Remove(tEntity))
            {
                throw new EntitasException("Cannot destroy " + entity + "!", "The entity does not belong to context '" + this + "'.");
            }
            _entitiesCache = null;

            OnEntityWillBeDestroyed?.Invoke(this, entity);
            tEntity.InternalDestroy();
            OnEntityDestroyed?.Invoke(this, entity);

            if (tEntity.retainCount == 1)
            {
                // Only the context holds it: reuse it right away.
                tEntity.OnEntityReleased -= _cachedEntityReleased;
                _reusableEntities.Push(tEntity);
                tEntity.Release(this);
                tEntity.RemoveAllOnEntityReleasedHandlers();
            }
            else
            {
                _retainedEntities.Add(tEntity);
                tEntity.Release(this);
            }
        }

        public override string ToString() => _contextInfo.name;
    }
}
