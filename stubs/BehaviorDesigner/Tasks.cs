// Stand-in for BehaviorDesigner.Runtime.Tasks (Behavior Designer plug-in): task base classes, TaskStatus, the Inverter decorator and the task attributes.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    public enum TaskStatus
    {
        Inactive,
        Failure,
        Success,
        Running
    }

    /// <summary>
    /// A node of a behaviour tree. The tree sets gameObject, transform and Owner before OnAwake;
    /// tests may set them directly.
    /// </summary>
    public abstract class Task
    {
        internal bool running;

        public GameObject gameObject;
        public Transform transform;

        public Behavior Owner { get; set; }

        public virtual void OnAwake()
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual TaskStatus OnUpdate()
        {
            return TaskStatus.Success;
        }

        public virtual void OnEnd()
        {
        }

        public virtual void OnReset()
        {
        }

        /// <summary>The given object, or this task's own GameObject when it is null.</summary>
        protected GameObject GetDefaultGameObject(GameObject go)
        {
            return go == null ? gameObject : go;
        }

        /// <summary>A copy for one tree, with copied children.</summary>
        internal virtual Task CloneTask()
        {
            return (Task)MemberwiseClone();
        }
    }

    public abstract class Action : Task
    {
    }

    public abstract class Conditional : Task
    {
    }

    public abstract class ParentTask : Task
    {
        internal TaskStatus childStatus;

        public List<Task> Children = new List<Task>();

        public virtual bool CanExecute()
        {
            return true;
        }

        public virtual void OnChildStarted()
        {
        }

        public virtual void OnChildExecuted(TaskStatus childStatus)
        {
        }

        /// <summary>The parent's own status from its child's last one when it ends (the child's, unless overridden).</summary>
        public virtual TaskStatus Decorate(TaskStatus status)
        {
            return status;
        }

        internal override Task CloneTask()
        {
            ParentTask copy = (ParentTask)base.CloneTask();
            copy.Children = new List<Task>();
            foreach (Task child in Children)
            {
                copy.Children.Add(child?.CloneTask());
            }

            return copy;
        }
    }

    /// <summary>A parent with one child, run again while CanExecute() is true; it ends with the child's last status.</summary>
    public abstract class Decorator : ParentTask
    {
    }

    /// <summary>Runs its child once and ends with the opposite of its success or failure.</summary>
    public class Inverter : Decorator
    {
        private TaskStatus executionStatus = TaskStatus.Inactive;

        public override bool CanExecute()
        {
            return executionStatus == TaskStatus.Inactive || executionStatus == TaskStatus.Running;
        }

        public override void OnChildExecuted(TaskStatus childStatus)
        {
            executionStatus = childStatus;
        }

        public override TaskStatus Decorate(TaskStatus status)
        {
            return status == TaskStatus.Success ? TaskStatus.Failure : status == TaskStatus.Failure ? TaskStatus.Success : status;
        }

        public override void OnEnd()
        {
            executionStatus = TaskStatus.Inactive;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TaskCategoryAttribute : Attribute
    {
        public TaskCategoryAttribute(string category)
        {
            Category = category;
        }

        public string Category { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TaskDescriptionAttribute : Attribute
    {
        public TaskDescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TaskIconAttribute : Attribute
    {
        public TaskIconAttribute(string iconPath)
        {
            IconPath = iconPath;
        }

        public string IconPath { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
            Tooltip = tooltip;
        }

        public string Tooltip { get; }
    }
}
