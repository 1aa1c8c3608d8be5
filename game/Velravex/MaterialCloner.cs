/*
 * On Awake, gives each listed sprite renderer its own copy of its material, so later material
 * changes affect only that renderer.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Velravex
{
    public class MaterialCloner : MonoBehaviour
    {
        [SerializeField]
        private List<SpriteRenderer> clonedRenderers = new List<SpriteRenderer>();

        private void Awake()
        {
            clonedRenderers.ForEach(renderer => renderer.material = new Material(renderer.material));
        }
    }
}
