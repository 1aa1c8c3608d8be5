// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
public enum Difficulty {
  /// <summary>
  /// Values run 0 to 2 by order; append, never insert.
  /// </summary>
  Easy,
  Medium,
  Hard,
}
