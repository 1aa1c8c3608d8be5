using System;

namespace Velravex
{
    /// <summary>
    /// Base of every buff settings class. BuffFactory picks the handler by the concrete type; the
    /// main parameter is the number shown in perk and weapon descriptions.
    /// </summary>
    [Serializable]
    public abstract class Buff
    {
        public abstract decimal MainParameter { get; }
    }
}
