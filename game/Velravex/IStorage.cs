/*
 * Saves and loads values by string id; Load takes a fallback defaultValue that itself defaults to
 * default(T).
 */
namespace Velravex {
    public interface IStorage {
        void Save<T> (string id, T value);
        T Load<T> (string id, T defaultValue = default);
    }
}
