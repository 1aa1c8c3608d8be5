/*
 * Describes a view that displays current health against maximum health.
 */
using System;
using UnityEngine;

namespace Velravex {
    public interface IHealthView {
        void UpdateHealth(Int32 currentHealth, Int32 maxHealth);
    }
}
