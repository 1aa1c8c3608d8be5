using System;

namespace Velravex
{
    /// <summary>
    /// Script order request: the marked behaviour's messages run after those of the given type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public class ExecuteAfterAttribute : Attribute
    {
        public readonly Type TargetType;

        public ExecuteAfterAttribute(Type targetType)
        {
            TargetType = targetType;
        }
    }
}
