/*
 * Records a 2D collision enter on a game entity: both objects and Unity's contact info.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class CollisionEnterComponent : IComponent
    {
        public UnityEngine.GameObject Owner;
        public UnityEngine.GameObject Other;
        public UnityEngine.Collision2D Info;
    }
}
