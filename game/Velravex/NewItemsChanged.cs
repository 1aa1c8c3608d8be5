/*
 * State-context marker; ItemCollectionStandRefreshNewItemsSystem reacts to it and then destroys
 * it.
 */
using Entitas;

namespace Velravex
{
	[State]
	public sealed class NewItemsChanged : IComponent {}
}
