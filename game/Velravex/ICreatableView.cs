/*
 * Describes a view that offers a single hook to play its special creation effect.
 */
namespace Velravex {
    public interface ICreatableView {
        void DoSpecialCreate();
    }
}
