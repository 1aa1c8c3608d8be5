/*
 * States of a bonus: activated, buyable and affordable or not, or locked.
 */
namespace Velravex.Ui {
    public enum BonusState {
        ACTIVATED,
        BUYABLE_CAN_AFFORD,
        BUYABLE_CANNOT_AFFORD,
        LOCKED
    }
}
