/*
 * Shows a snapshot of the main game camera in a RawImage. On enable it renders the camera once
 * into a texture of the camera's pixel size, and it renders again whenever that size changes.
 */
namespace Velravex.Ui
{
	using UnityEngine;
	using UnityEngine.UI;

	public class UiGameTextureView : MonoBehaviour
	{
		[SerializeField] private RawImage textureImage;
		private Camera renderCamera;
		private RenderTexture renderTexture;
		private int lastPixelWidth;
		private int lastPixelHeight;

		private void OnEnable()
		{
			var context = Contexts.sharedInstance.game;
			renderCamera = context.hasCameraMainCamera ? context.cameraMainCamera.Value : null;
			// Without a main camera the image is hidden and Update does nothing.
			if (renderCamera == null)
			{
				textureImage.enabled = false;
				Debug.LogWarning("Game texture view was not able to resolve camera");
				return;
			}
			textureImage.enabled = true;
			textureImage.texture = RenderTexture();
		}

		private void Update()
		{
			if (renderCamera == null)
			{
				return;
			}
			if (lastPixelWidth != renderCamera.pixelWidth || lastPixelHeight != renderCamera.pixelHeight)
			{
				RenderTexture();
			}
		}

		private RenderTexture RenderTexture()
		{
			lastPixelWidth = renderCamera.pixelWidth;
			lastPixelHeight = renderCamera.pixelHeight;
			if (renderTexture == null)
			{
				renderTexture = new RenderTexture(lastPixelWidth, lastPixelHeight, 32);
			}
			else
			{
				// Unity cannot resize a created render texture, so it is released, resized and
				// created again.
				renderTexture.Release();
				renderTexture.width = lastPixelWidth;
				renderTexture.height = lastPixelHeight;
				renderTexture.Create();
			}
			renderCamera.targetTexture = renderTexture;
			renderCamera.Render();
			// Clearing the target sends the camera back to the screen after this one render.
			renderCamera.targetTexture = null;
			return renderTexture;
		}
	}
}
