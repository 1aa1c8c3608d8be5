// Stand-in for BehaviorDesigner.Runtime (Behavior Designer plug-in): shared variables, ExternalBehavior and a BehaviorTree that ticks its tasks each frame.
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public abstract class SharedVariable
    {
        public string Name { get; set; }

        public abstract object GetValue();

        public abstract void SetValue(object value);
    }

    public abstract class SharedVariable<T> : SharedVariable
    {
        [SerializeField] protected T mValue;

        public T Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public override object GetValue()
        {
            return mValue;
        }

        public override void SetValue(object value)
        {
            mValue = (T)value;
        }

        public override string ToString()
        {
            return mValue == null ? "(null)" : mValue.ToString();
        }
    }

    public class SharedBool : SharedVariable<bool>
    {
        public static implicit operator SharedBool(bool value)
        {
            return new SharedBool { Value = value };
        }
    }

    public class SharedFloat : SharedVariable<float>
    {
        public static implicit operator SharedFloat(float value)
        {
            return new SharedFloat { Value = value };
        }
    }

    public class SharedInt : SharedVariable<int>
    {
        public static implicit operator SharedInt(int value)
        {
            return new SharedInt { Value = value };
        }
    }

    /// <summary>
    /// Behavior Designer's SharedGameObject converts implicitly from a GameObject, but this stub
    /// has no such operator, so a value has to be set through Value.
    /// </summary>
    public class SharedGameObject : SharedVariable<GameObject>
    {
    }

    /// <summary>A tree asset: its tasks run one after another as a sequence (no tree files exist, so tests fill it).</summary>
    public class ExternalBehavior : ScriptableObject
    {
        public List<Task> Tasks = new List<Task>();
    }

    /// <summary>
    /// Runs a copy of the ExternalBehavior's tasks as a sequence, one step per Update: OnStart on
    /// entry, OnUpdate each frame until Success or Failure, then the next task; a failure or the
    /// end starts over from the first task. Disabling stops the tasks unless PauseWhenDisabled.
    /// </summary>
    public abstract class Behavior : MonoBehaviour
    {
        private ExternalBehavior externalBehavior;
        private List<Task> tasks;
        private int current;

        public bool PauseWhenDisabled { get; set; }

        public ExternalBehavior ExternalBehavior
        {
            get { return externalBehavior; }
            set
            {
                StopTasks();
                tasks = null;
                externalBehavior = value;
            }
        }

        private void Update()
        {
            if (tasks == null)
            {
                if (externalBehavior == null)
                {
                    return;
                }

                Build();
            }

            if (tasks.Count == 0)
            {
                return;
            }

            TaskStatus status = Run(tasks[current]);
            if (status == TaskStatus.Running)
            {
                return;
            }

            // After a failure, or after the last task ends without failing, the next Update starts
            // again at the first task, so the tree never finishes on its own. Behavior Designer
            // ends a tree when its root returns and runs it again only when RestartWhenComplete is
            // set.
            current = status == TaskStatus.Failure ? 0 : (current + 1) % tasks.Count;
        }

        private void OnDisable()
        {
            if (!PauseWhenDisabled)
            {
                StopTasks();
            }
        }

        private void Build()
        {
            tasks = new List<Task>();
            current = 0;
            foreach (Task task in externalBehavior.Tasks)
            {
                if (task != null)
                {
                    tasks.Add(task.CloneTask());
                }
            }

            foreach (Task task in tasks)
            {
                AwakeTask(task);
            }
        }

        private void AwakeTask(Task task)
        {
            if (task == null)
            {
                return;
            }

            task.running = false;
            task.gameObject = gameObject;
            task.transform = transform;
            task.Owner = this;
            task.OnAwake();
            if (task is ParentTask parent)
            {
                foreach (Task child in parent.Children)
                {
                    AwakeTask(child);
                }
            }
        }

        private void StopTasks()
        {
            if (tasks != null)
            {
                foreach (Task task in tasks)
                {
                    Stop(task);
                }
            }

            current = 0;
        }

        private static void Stop(Task task)
        {
            if (task == null || !task.running)
            {
                return;
            }

            if (task is ParentTask parent)
            {
                foreach (Task child in parent.Children)
                {
                    Stop(child);
                }
            }

            task.running = false;
            task.OnEnd();
        }

        private static TaskStatus Run(Task task)
        {
            if (!task.running)
            {
                task.running = true;
                task.OnStart();
                if (task is ParentTask p)
                {
                    p.childStatus = TaskStatus.Inactive;
                }
            }

            TaskStatus status = task is ParentTask parent ? RunParent(parent) : task.OnUpdate();
            if (status != TaskStatus.Running)
            {
                task.running = false;
                task.OnEnd();
            }

            return status;
        }

        /// <summary>Runs the first child again while CanExecute(); ends with the child's last status as the parent
        /// decorates it (Inactive if it never ran).</summary>
        private static TaskStatus RunParent(ParentTask parent)
        {
            Task child = parent.Children.Count > 0 ? parent.Children[0] : null;
            if (child == null)
            {
                return TaskStatus.Inactive;
            }

            if (!child.running)
            {
                if (!parent.CanExecute())
                {
                    return parent.childStatus;
                }

                parent.OnChildStarted();
            }

            TaskStatus status = Run(child);
            if (status == TaskStatus.Running)
            {
                return TaskStatus.Running;
            }

            parent.OnChildExecuted(status);
            parent.childStatus = status;
            return parent.CanExecute() ? TaskStatus.Running : parent.Decorate(status);
        }
    }

    public class BehaviorTree : Behavior
    {
    }
}
