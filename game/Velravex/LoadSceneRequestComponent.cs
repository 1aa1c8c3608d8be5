/*
 * A request to load a scene by name; adding it triggers ScenesManagementLoadSceneSystem.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class LoadSceneRequestComponent : IComponent
    {
        public string SceneName;
    }
}
