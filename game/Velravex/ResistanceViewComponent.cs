/*
 * Game-context component that holds an entity's ResistanceView reference.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [Game, ViewLink]
    public sealed class ResistanceViewComponent : IComponent 
    {
        public ResistanceView view;
    }
}
