/*
 * Lays out a rectangular force field from four corners and plays a hit animation whenever its
 * health changes. Show expects corners 0 and 2 to be opposite. The width comes from corners 0 and
 * 3, and the height from corners 0 and 1.
 */
using UnityEngine;

namespace Velravex
{
    public class ForceFieldView : MonoBehaviour, IHealthView
    {
        private static readonly int HitHash = Animator.StringToHash("Hit");

        [SerializeField] private Transform root;
        [SerializeField] private Transform border;
        [SerializeField] private Transform topWall;
        [SerializeField] private Transform leftWall;
        [SerializeField] private Transform rightWall;
        [SerializeField] private Transform bottomWall;

        [SerializeField] private Animator hitAnimator;

        public void Show(Vector2[] corners)
        {
            // For corners (2,3), (2,-1), (-2,-1), (-2,3), the center is (0,1) and both width and
            // height are 4, so the right wall sits at (2,1).
            var center = Vector2.Lerp(corners[0], corners[2], 0.5f);
            root.position = center;
            border.localPosition = Vector3.zero;

            // Each wall is stretched along its own axis only, keeping a scale of 1 across it.
            float width = Mathf.Abs(corners[0].x - corners[3].x);
            topWall.localScale = new Vector3(width, 1, 1);
            bottomWall.localScale = new Vector3(width, 1, 1);

            float height = Mathf.Abs(corners[0].y - corners[1].y);
            leftWall.localScale = new Vector3(1, height, 1);
            rightWall.localScale = new Vector3(1, height, 1);

            // Walls are placed in world space, half the width or height away from the center.
            rightWall.position = center + Vector2.right * width/2;
            leftWall.position = center - Vector2.right * width/2;
            topWall.position = center + Vector2.up * height/2;
            bottomWall.position = center - Vector2.up * height/2;
            border.localScale = new Vector3(width, height, 1);
        }

        /// <summary>
        /// The health values are ignored; any update only fires the Hit trigger.
        /// </summary>
        public void UpdateHealth(int currentHealth, int maxHealth)
        {
            hitAnimator.SetTrigger(HitHash);
        }
    }
}
