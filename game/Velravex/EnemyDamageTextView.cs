/*
 * Spawns a damage number prefab at this object's position, shifted sideways at random by up to
 * half a unit.
 */
using UnityEngine;

namespace Velravex
{
    public class EnemyDamageTextView : MonoBehaviour
    {
        private const float POSITION_OFFSET = 0.5f;
        [SerializeField] private EnemyDamageText damageTextPrefab;

        public void ShowDamageText(float damageAmount)
        {
            EnemyDamageText damageTextInstance = Object.Instantiate(damageTextPrefab);
            damageTextInstance.Init(damageAmount);

            Vector3 textPosition = transform.position;
            // The float overload of Random.Range includes both ends, so x = 2 lands in [1.5, 2.5],
            // while y and z are kept.
            textPosition.x = Random.Range(textPosition.x - POSITION_OFFSET, textPosition.x + POSITION_OFFSET);
            damageTextInstance.transform.position = textPosition;
        }
    }
}
