/*
 * Shows a damage amount as its absolute value in floating text, then destroys the object after
 * destroyDelay seconds.
 */
using TMPro;
using UnityEngine;

public class EnemyDamageText : MonoBehaviour
{
    [SerializeField]
    private TextMeshPro amountText;
    [SerializeField]
    private float destroyDelay;

    public void Init(float amount)
    {
        amountText.text = string.Format("{0}", Mathf.Abs(amount));
        Destroy(gameObject, destroyDelay);
    }
}
