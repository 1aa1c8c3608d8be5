/*
 * Ordered after GameController; its feature runs the scene-loading system before the destroy
 * system.
 */
using Entitas;

namespace Velravex
{
  [ExecuteAfter(typeof(GameController))]
  public class LateProjectController : ContextController
  {
    protected override Systems CreateSystems(Contexts contexts)
    {
      return new Feature()
          .Add(new ScenesManagementLoadSceneSystem(contexts))
          .Add(new DestroySystem(contexts));
    }
  }
}
