// Stand-in for Cinemachine (Unity camera package): CinemachineBrain, only referenced by typeof.
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineBrain : MonoBehaviour
    {
    }
}
