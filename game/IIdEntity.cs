using Velravex;

/// <summary>
/// Shared Id accessors of the game, input and state entities. Contexts adds the Id when an entity
/// is created.
/// </summary>
public interface IIdEntity {
  IdComponent id { get; }

  bool hasId { get; }

  void AddId(int newValue);

  void ReplaceId(int newValue);

  void RemoveId();
}
