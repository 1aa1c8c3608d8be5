namespace Velravex {
    /// <summary>
    /// The circular bar of a daze area: it pops in when shown, and its arc shows the dazed player's timer, which fills
    /// while a teammate stands in the area.
    /// </summary>
    public class DazedView : CircleFillView, IDazedView {
    }
}
