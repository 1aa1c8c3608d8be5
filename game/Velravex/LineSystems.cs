/*
 * Feature containing only the system that pushes line data to line views.
 */
namespace Velravex
{
    public sealed class LineSystems : Feature
    {
        public LineSystems(Contexts contexts) : base("Line")
        {
            Add(new LineUpdateViewSystem(contexts));
        }
    }
}
