namespace Velravex {
    /// <summary>
    /// The circular bar of an entity that lives a limited time (a force field, the terminator's effect, a tornado): it
    /// pops in when shown, and its arc shows the part of the lifetime left.
    /// </summary>
    public class LimitedLifetimeView : CircleFillView {
    }
}
