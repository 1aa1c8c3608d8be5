/*
 * Describes a view that draws a dazed bar filled to the given fraction.
 */
namespace Velravex {
    public interface IDazedView {
        void UpdateBar(float fraction);
    }
}
