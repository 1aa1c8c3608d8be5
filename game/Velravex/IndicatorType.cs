/*
 * Status indicator kinds an actor can show, numbered from 0 in order.
 */
namespace Velravex {
    public enum IndicatorType {
        BURNING,
        POISONED,
        STUNNED,
        VULNERABLE,
        SLOWED,
        CONFUSED,
    }
}
