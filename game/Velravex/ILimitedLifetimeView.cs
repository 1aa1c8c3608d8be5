/*
 * Describes a view that draws a lifetime bar filled to the given fraction.
 */
namespace Velravex {
    public interface ILimitedLifetimeView {
        void UpdateBar(float fraction);
    }
}
