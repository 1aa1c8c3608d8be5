/*
 * Flag whose adding or removing makes ConstantRayActorShowRaysSystem create or destroy the actor's
 * rays.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ConstantRayActorShowRaysComponent : IComponent
    {
    }
}
