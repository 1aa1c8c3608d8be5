/*
 * Maps a world position to a point for the UI camera. Targets near or past a screen edge are
 * pinned to a band borderSize pixels inside it, which keeps the result on screen.
 */
namespace Velravex.Ui
{

	using UnityEngine;
	
	public class UiPointerPositioner
	{
		
		private readonly Camera mainCamera;
		private readonly Camera uiCamera;
		private readonly float borderSize;

		public UiPointerPositioner(Camera mainCamera, Camera uiCamera, float borderSize)
		{
			this.mainCamera = mainCamera;
			this.uiCamera = uiCamera;
			this.borderSize = borderSize;
		}
		
		public Vector2 GetPositionOnCanvas(Vector2 targetWorldPosition)
		{
			var screenPoint = mainCamera.WorldToScreenPoint(targetWorldPosition);
			Vector3 pointInCanvas;
			
			if (IsPointOffScreen(screenPoint))
				pointInCanvas = GetCappedTargetScreenPosition(screenPoint);
			else
				pointInCanvas = uiCamera.ScreenToWorldPoint(screenPoint);

			return pointInCanvas;
		}
		
		/// <summary>
		/// Points exactly on the inset line also count as off screen.
		/// </summary>
		private bool IsPointOffScreen(Vector2 point)
		{
			return point.x <= borderSize
			       || point.x >= Screen.width - borderSize
			       || point.y <= borderSize
			       || point.y >= Screen.height - borderSize;
		}

		/// <summary>
		/// Each axis is clamped on its own: with a 1920-pixel-wide screen and a border of 50, a
		/// screen x of 2000 becomes 1870 and -30 becomes 50.
		/// </summary>
		private Vector2 GetCappedTargetScreenPosition(Vector2 targetPositionScreenPoint)
		{
			Vector2 cappedCanvasRelativePosition = targetPositionScreenPoint;
			if (cappedCanvasRelativePosition.x <= borderSize)
				cappedCanvasRelativePosition.x = borderSize;
			if (cappedCanvasRelativePosition.x >= Screen.width - borderSize)
				cappedCanvasRelativePosition.x = Screen.width - borderSize;
			if (cappedCanvasRelativePosition.y <= borderSize)
				cappedCanvasRelativePosition.y = borderSize;
			if (cappedCanvasRelativePosition.y >= Screen.height - borderSize)
				cappedCanvasRelativePosition.y = Screen.height - borderSize;

			return uiCamera.ScreenToWorldPoint(cappedCanvasRelativePosition);
		}
	}
}
