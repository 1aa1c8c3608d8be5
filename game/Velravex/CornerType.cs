/*
 * Corner kinds None, In and Out; None is the zero default.
 */
namespace Velravex
{
    public enum CornerType
    {
        None,
        In,
        Out
    }
}
