/*
 * Shield settings with no data; MainParameter is always zero.
 */
namespace Velravex
{
    public class BuffShieldSettings : Buff
    {
        public override decimal MainParameter => decimal.Zero;
    }
}
