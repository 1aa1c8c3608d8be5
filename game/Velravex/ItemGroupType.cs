/*
 * Item group categories with explicit non-sequential integer values.
 */
namespace Velravex {
    public enum ItemGroupType {
        WEAPON = 745632,
        SPECIAL = 813742,
        PERK = 897132,
    }
}
