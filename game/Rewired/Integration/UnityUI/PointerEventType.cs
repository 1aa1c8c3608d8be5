/*
 * Two-member enum telling mouse pointer events apart from touch events.
 */
namespace Rewired.Integration.UnityUI
{
    public enum PointerEventType
    {
        Mouse = 0,
        Touch = 1
    }
}
