/// <summary>
/// Contract for an entity exposing a readable and writable destroyed flag.
/// </summary>
public interface IDestroyedEntity {
  bool isDestroyed { get; set; }
}
