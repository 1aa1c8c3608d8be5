using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    //Marker for state entity that handles settings registration
    [State]
    [Unique]
    public sealed class SettingsComponent : IComponent
    {
    }
    
    /// <summary>
    /// Unique state holder for the game settings service.
    /// </summary>
    [State]
    [Unique]
    public sealed class GameSettingsServiceComponent : IComponent
    {
        public GameSettingsService Value;
    }
}
