/*
 * Data-only game-context component that records which character class a selector offers.
 */
using Entitas;

namespace Velravex
{
	[Game]
	public sealed class ClassSelectorComponent : IComponent
	{
		public CharacterClassType CharacterClass;
	}
}
