using System;

namespace Velravex
{
    /// <summary>
    /// ViewLinkAttribute is a custom attribute that can be applied to classes
    /// to provide extra metadata about their priority.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ViewLinkAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the priority of the annotated class.
        /// Default value is 0.
        /// </summary>
        public int Priority { get; set; }
    }
}
