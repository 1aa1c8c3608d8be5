/*
 * Node states pairing locked or unlocked with selected or not.
 */
namespace Velravex.Ui {
    public enum NodeState {
        LOCKED,
        LOCKED_SELECTED,
        UNLOCKED,
        UNLOCKED_SELECTED
    }
}
