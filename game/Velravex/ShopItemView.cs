/*
 * Shop display that adds nothing to SpriteIconView's sprite assignment.
 */
using UnityEngine;

namespace Velravex
{
    public class ShopItemView : SpriteIconView
    {
    }
}
