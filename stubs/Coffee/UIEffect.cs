// Stand-in for Coffee.UIExtensions (UIEffect plug-in): the effect component (only enabled is used) and its parameter texture.
namespace Coffee.UIExtensions
{
    public class UIEffect : UnityEngine.MonoBehaviour
    {
    }

    public class ParameterTexture
    {
    }
}
