/*
 * Describes a view that shows or hides itself and calls back when done.
 */
using System;

namespace Velravex {
    public interface IVisibilityView {
        void Show (Action onDone);
        void Hide (Action onDone);
    }
}
