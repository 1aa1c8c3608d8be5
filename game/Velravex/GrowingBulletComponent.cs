/*
 * Game component holding one bullet's growing-bullet state.
 */
using Entitas;

namespace Velravex
{
	[Game]
	public sealed class GrowingBulletComponent : IComponent
	{
		public GrowingBulletData Value;
	}
}
