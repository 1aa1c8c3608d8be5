/*
 * Jump arc data: peak height and the height at 0 percent.
 */
using Entitas;

namespace Velravex
{
	[Game]
	public sealed class TrajectoryComponent : IComponent
	{
		public float MaxHeight;
		public float StartingHeight;
	}
}
