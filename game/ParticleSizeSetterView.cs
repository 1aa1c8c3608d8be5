using UnityEngine;

/// <summary>
/// Sets the size of a particle effect to the size of its entity.
/// </summary>
public class ParticleSizeSetterView : MonoBehaviour
{
}
