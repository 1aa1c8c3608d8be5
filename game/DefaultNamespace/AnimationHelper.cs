/*
 * Extension and static helpers start endless DOTween loops: alpha blinking on a sprite or
 * material, and a small back-and-forth local move on one axis of a transform. Each builds a
 * two-step sequence (out, then back) and loops it forever in Yoyo mode, so the sequence plays
 * forward and then in reverse.
 */
using DG.Tweening;
using UnityEngine;

namespace DefaultNamespace
{
    public static class AnimationHelper
    {
        public static void StartDefaultAlphaBlinkingAnimation(this SpriteRenderer spriteRenderer, float duration)
        {
            var sequence = DOTween.Sequence();
            sequence.Append(spriteRenderer.DOFade(1, duration));
            sequence.Append(spriteRenderer.DOFade(0, duration));
            // A loop count of -1 repeats forever; no sequence is returned, so this overload leaves
            // the caller no handle to stop the blinking.
            sequence.SetLoops(-1, LoopType.Yoyo);
        }

        /// <summary>
        /// Returns the endless sequence so the caller can kill or pause the blinking later, for
        /// example when the material is no longer shown.
        /// </summary>
        public static Sequence StartDefaultAlphaBlinkingAnimation(this Material material, float duration)
        {
            var sequence = DOTween.Sequence();
            sequence.Append(material.DOFade(1, duration));
            sequence.Append(material.DOFade(0, duration));
            sequence.SetLoops(-1, LoopType.Yoyo);
            return sequence;
        }

        public static void StartDefaultYoyoYAnimation(Transform item, float offset, float duration,
            Ease upMoveEase = Ease.InCubic, Ease downMoveEase = Ease.OutCubic)
        {
            var sequence = DOTween.Sequence();

            // The start height is read once here, so calling this on a transform that is already
            // moving takes its current position as the rest point.
            var initialPos = item.localPosition.y;

            // Moves down by offset first (initial 2, offset 0.5 goes to 1.5), then returns to the
            // starting height.
            sequence.Append(item.DOLocalMoveY(initialPos - offset, duration).SetEase(upMoveEase));
            sequence.Append(item.DOLocalMoveY(initialPos, duration).SetEase(downMoveEase));
            sequence.SetLoops(-1, LoopType.Yoyo);
        }

        public static void StartDefaultYoyoXAnimation(Transform item, float offset, float duration)
        {
            var sequence = DOTween.Sequence();

            var initialPos = item.localPosition.x;

            sequence.Append(item.DOLocalMoveX(initialPos - offset, duration).SetEase(Ease.InCubic));
            sequence.Append(item.DOLocalMoveX(initialPos, duration).SetEase(Ease.OutCubic));
            sequence.SetLoops(-1, LoopType.Yoyo);
        }
    }
}
