/*
 * View exposing an attack GameObject and raising an event, passing itself, when the attack
 * completes.
 */
using System;
using UnityEngine;

namespace Velravex
{
    public interface IBodyAttackView
    {
        GameObject AttackObject { get; }
        
        event Action<IBodyAttackView> OnAttackCompleted;
    }
}
