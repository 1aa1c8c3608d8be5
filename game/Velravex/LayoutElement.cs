/*
 * Layout tile entry that carries its wall description.
 */
using System;

namespace Velravex
{
    [Serializable]
    public class LayoutElement : Element
    {
        public WallElement wallElement;
    }
}
