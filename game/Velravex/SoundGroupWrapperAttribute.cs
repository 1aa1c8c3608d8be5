using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Marks a string field that holds the name of a sound group, so an editor drawer can offer
    /// the known groups. It carries no data.
    /// </summary>
    public class SoundGroupWrapperAttribute : PropertyAttribute
    {
    }
}
