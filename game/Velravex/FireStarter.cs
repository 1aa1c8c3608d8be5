using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Fire on a room of the room selection map: blue when the room can be reached, red when not.
    /// </summary>
    public class FireStarter : MonoBehaviour
    {
        public enum FireColor
        {
            Blue,
            Red
        }

        [SerializeField] private GameObject blueFire;
        [SerializeField] private GameObject redFire;

        public FireColor CurrentColor { get; private set; }

        public void SetFireColor(FireColor fireColor)
        {
            CurrentColor = fireColor;
            if (blueFire != null)
            {
                blueFire.SetActive(fireColor == FireColor.Blue);
            }

            if (redFire != null)
            {
                redFire.SetActive(fireColor == FireColor.Red);
            }
        }
    }
}
