/*
 * Four movement directions, numbered implicitly from 0 in declaration order.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions
{
	public enum MovementDirection
	{
		Left,
		Right,
		Up,
		Down
	}
}
