using Entitas;
using Velravex.Ui;

/// <summary>
/// Marker data type comes from the Velravex.Ui namespace.
/// </summary>
public interface IAnyUiTargetingMarkerListener {
  void OnAnyUiTargetingMarker(UiEntity entity, UiTargetingMarkerData value);
}
