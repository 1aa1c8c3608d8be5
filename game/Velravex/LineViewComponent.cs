using Entitas;

namespace Velravex
{
    [Game]
    [ViewLink]
    public sealed class LineViewComponent : IComponent
    {
        /// <summary>
        /// Interface reference the line system calls UpdateLine on.
        /// </summary>
        public ILineView Value;
    }
}
