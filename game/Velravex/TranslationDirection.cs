/*
 * Direction along a path; Positive is 1 and Negative is -1, so the int value is a sign, and a
 * default of 0 is neither.
 */
using System;

namespace Velravex
{
    [Serializable]
    public enum TranslationDirection
    {
        Positive = 1,
        Negative = -1,
    }
}
