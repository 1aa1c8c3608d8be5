/*
 * Floor surface kinds, with Default as 0.
 */
namespace Velravex {
    public enum Surface {
        Default,
        Ice,
        Mud,
    }
}
