// Stand-in for Entitas systems (Entitas ECS): system interfaces, Systems composite, ReactiveSystem and MultiReactiveSystem.
using System;
using System.Collections.Generic;

namespace Entitas
{
    public interface ISystem
    {
    }

    public interface IInitializeSystem : ISystem
    {
        void Initialize();
    }

    public interface IExecuteSystem : ISystem
    {
        void Execute();
    }

    public interface ICleanupSystem : ISystem
    {
        void Cleanup();
    }

    public interface ITearDownSystem : ISystem
    {
        void TearDown();
    }

    public interface IReactiveSystem : IExecuteSystem
    {
        void Activate();
        void Deactivate();
        void Clear();
    }

    /// <summary>
    /// Runs its children in the order they were added, each phase over the children that
    /// implement it. Nested Systems form the game's feature tree.
    /// </summary>
    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem, ITearDownSystem
    {
        protected readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        protected readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        protected readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();
        protected readonly List<ITearDownSystem> _tearDownSystems = new List<ITearDownSystem>();

        public Systems()
        {
        }

        public virtual Systems Add(ISystem system)
        {
            if (system is IInitializeSystem initializeSystem)
            {
                _initializeSystems.Add(initializeSystem);
            }
            if (system is IExecuteSystem executeSystem)
            {
                _executeSystems.Add(executeSystem);
            }
            if (system is ICleanupSystem cleanupSystem)
            {
                _cleanupSystems.Add(cleanupSystem);
            }
            if (system is ITearDownSystem tearDownSystem)
            {
                _tearDownSystems.Add(tearDownSystem);
            }
            return this;
        }

        public virtual void Initialize() => _initializeSystems.ForEach(s => s.Initialize());

        public virtual void Execute() => _executeSystems.ForEach(s => s.Execute());

        public virtual void Cleanup() => _cleanupSystems.ForEach(s => s.Cleanup());

        public virtual void TearDown() => _tearDownSystems.ForEach(s => s.TearDown());

        public void ActivateReactiveSystems() => ForEachReactiveSystem(s => s.Activate());

        public void DeactivateReactiveSystems() => ForEachReactiveSystem(s => s.Deactivate());

        public void ClearReactiveSystems() => ForEachReactiveSystem(s => s.Clear());

        /// <summary>Visits the reactive systems of this tree in order, nested Systems included.</summary>
        void ForEachReactiveSystem(Action<IReactiveSystem> action)
        {
            foreach (var system in _executeSystems)
            {
                if (system is IReactiveSystem reactiveSystem)
                {
                    action(reactiveSystem);
                }
                (system as Systems)?.ForEachReactiveSystem(action);
            }
        }
    }

    /// <summary>
    /// Each Execute hands the entities collected since the last run that still pass Filter to
    /// Execute(List); they stay retained during the call.
    /// </summary>
    public abstract class ReactiveSystem<TEntity> : IReactiveSystem where TEntity : class, IEntity
    {
        readonly ICollector<TEntity> _collector;
        readonly List<TEntity> _buffer = new List<TEntity>();

        /// <summary>
        /// Unlike Entitas, whose ReactiveSystem also has a constructor that takes a ready
        /// collector, this stub can only build its collector from a context through GetTrigger.
        /// </summary>
        protected ReactiveSystem(IContext<TEntity> context)
        {
            _collector = GetTrigger(context);
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        public void Activate() => _collector.Activate();

        public void Deactivate() => _collector.Deactivate();

        public void Clear() => _collector.ClearCollectedEntities();

        public void Execute()
        {
            if (_collector.count == 0)
            {
                return;
            }

            foreach (var entity in _collector.collectedEntities)
            {
                if (Filter(entity))
                {
                    entity.Retain(this);
                    _buffer.Add(entity);
                }
            }
            _collector.ClearCollectedEntities();

            if (_buffer.Count != 0)
            {
                try
                {
                    Execute(_buffer);
                }
                finally
                {
                    for (int i = 0; i < _buffer.Count; i++)
                    {
                        _buffer[i].Release(this);
                    }
                    _buffer.Clear();
                }
            }
        }

        public override string ToString() => "ReactiveSystem(" + GetType().Name + ")";
    }

    /// <summary>A reactive system fed by collectors of several contexts; entities are seen as TEntity.</summary>
    public abstract class MultiReactiveSystem<TEntity, TContexts> : IReactiveSystem
        where TEntity : class, IEntity
        where TContexts : class, IContexts
    {
        readonly ICollector[] _collectors;
        readonly HashSet<TEntity> _collectedEntities = new HashSet<TEntity>();
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected MultiReactiveSystem(TContexts contexts)
        {
            _collectors = GetTrigger(contexts);
        }

        protected abstract ICollector[] GetTrigger(TContexts contexts);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(List<TEntity> entities);

        public void Activate() => Array.ForEach(_collectors, c => c.Activate());

        public void Deactivate() => Array.ForEach(_collectors, c => c.Deactivate());

        public void Clear() => Array.ForEach(_collectors, c => c.ClearCollectedEntities());

        public void Execute()
        {
            foreach (var collector in _collectors)
            {
                if (collector.count != 0)
                {
                    foreach (var entity in collector.GetCollectedEntities<TEntity>())
                    {
                        if (_collectedEntities.Add(entity))
                        {
                            entity.Retain(this);
                        }
                    }
                    collector.ClearCollectedEntities();
                }
            }

            foreach (var entity in _collectedEntities)
            {
                if (Filter(entity))
                {
                    entity.Retain(_buffer);
                    _buffer.Add(entity);
                }
                entity.Release(this);
            }
            _collectedEntities.Clear();

            if (_buffer.Count != 0)
            {
                try
                {
                    Execute(_buffer);
                }
                finally
                {
                    for (int i = 0; i < _buffer.Count; i++)
                    {
                        _buffer[i].Release(_buffer);
                    }
                    _buffer.Clear();
                }
            }
        }

        public override string ToString() => "MultiReactiveSystem(" + GetType().Name + ")";
    }
}
