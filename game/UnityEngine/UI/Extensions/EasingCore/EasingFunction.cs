/*
 * Defines EasingFunction, a delegate mapping one float to another, and Ease. Ease names a Linear
 * curve plus In, Out and InOut variants of Back, Bounce, Circ, Cubic, Elastic, Expo, Quad, Quart,
 * Quint and Sine.
 */
using UnityEngine;

namespace UnityEngine.UI.Extensions.EasingCore
{
    public delegate float EasingFunction(float t);

    public enum Ease
    {
        Linear,
        InBack,
        InBounce,
        InCirc,
        InCubic,
        InElastic,
        InExpo,
        InQuad,
        InQuart,
        InQuint,
        InSine,
        OutBack,
        OutBounce,
        OutCirc,
        OutCubic,
        OutElastic,
        OutExpo,
        OutQuad,
        OutQuart,
        OutQuint,
        OutSine,
        InOutBack,
        InOutBounce,
        InOutCirc,
        InOutCubic,
        InOutElastic,
        InOutExpo,
        InOutQuad,
        InOutQuart,
        InOutQuint,
        InOutSine,
    }
}
