/*
 * Chooses between two search strategies: array sorting or Linq queries.
 */
namespace UnityEngine.UI.Extensions 
{
	public enum AutoCompleteSearchType
	{
		ArraySort = 0,
		Linq = 1
	}
}
