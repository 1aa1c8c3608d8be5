/*
 * Contract to read, check, add, replace or remove an entity's integer input controller id.
 */
using Velravex;

public interface IInputControllerIdEntity {
  InputControllerIdComponent inputControllerId { get; }

  bool hasInputControllerId { get; }

  void AddInputControllerId(int newValue);

  void ReplaceInputControllerId(int newValue);

  void RemoveInputControllerId();
}
