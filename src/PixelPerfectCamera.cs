/*
 * Derives shared static scale factors from an orthographic camera and the screen size. Awake calls
 * recalibrateCameraParams, which fills in pixelsToUnits, nativeResolution, nativeHalfResolution,
 * cursorToPixelRatio and defaultCameraSize. The static converters read those fields, so their
 * results only mean something after a calibration has run. The fields are static and shared by
 * every instance, so the most recent calibration wins.
 */
using UnityEngine;

public class PixelPerfectCamera : MonoBehaviour {

	public bool m_bUseHorizontalResolutionAsBase;

    public static float defaultPixelToUnits = 1f;
    public static float scale = 1f;
	/// <summary>
	/// Only y is set here; x is worked out from the screen's aspect ratio during calibration.
	/// </summary>
	public static Vector2 nativeResolution = new Vector2(0, 10);

	public static float pixelsToUnits; // Number of pixels per unity unit
	public static float inversePixelsToUnits;
	public static Vector2 nativeHalfResolution;
	public static Vector2 cursorToPixelRatio;
	public static float defaultCameraSize;
	public static Camera camera;

	void Awake() {
		recalibrateCameraParams (m_bUseHorizontalResolutionAsBase);
	}


	public void recalibrateCameraParams (bool bUseHorizontalResolutionBase)
	{
		camera = GetComponent<Camera> ();
		
		// With a perspective camera none of the static fields change.
		if (camera.orthographic) 
		{
            // When the horizontal flag is true, scale, pixelsToUnits, orthographicSize and
            // nativeResolution.x are not recalculated; only the ratio and half-resolution fields
            // below are updated.
            if (!bUseHorizontalResolutionBase)
            {
				// For a 1920 by 1080 screen, scale is 1080/10 = 108, pixelsToUnits is 108,
				// orthographicSize is 540/108 = 5, and nativeResolution.x comes to about 17.78.
				scale = Screen.height / nativeResolution.y; 

                pixelsToUnits = defaultPixelToUnits * scale;
                inversePixelsToUnits = 1f / pixelsToUnits;

                camera.orthographicSize = (Screen.height / 2.0f) / pixelsToUnits;

                nativeResolution.x = ((float)Screen.width / (float)Screen.height) * nativeResolution.y;
            }

			nativeHalfResolution = nativeResolution * 0.5f;

			// For the 1920 by 1080 case both ratios come to 1/108, the same as
			// inversePixelsToUnits.
			float x = nativeResolution.x / Screen.width;
			float y = nativeResolution.y / Screen.height;
			cursorToPixelRatio = new Vector2(x, y);

			// This is the baseline camera size; the zoom factors below divide by it.
			defaultCameraSize = camera.orthographicSize;
		}
	}


	public static Vector2 toPixelCoord(Vector2 pixelWorldCoord)
    {
        float pixelX = pixelWorldCoord.x + nativeHalfResolution.x;
        // Y is flipped so pixel coordinates grow downward from the top edge.
        float pixelY = nativeHalfResolution.y - pixelWorldCoord.y;
        return new Vector2(pixelX, pixelY);
    }

    public static Vector3 toWorldPosition(Vector2 pixelCoord)
    {
        float x = pixelCoord.x - nativeHalfResolution.x;
        float y = pixelCoord.y - nativeHalfResolution.y;
        return new Vector3(x, y, 0);
    }

    public static Vector3 toWorldPosition(Vector3 pixelCoord)
    {
        float x = pixelCoord.x - nativeHalfResolution.x;
        float y = pixelCoord.y - nativeHalfResolution.y;
        return new Vector3(x, y, pixelCoord.z);
    }

    public static Vector3 guiToPixelWorldCoord(Vector3 guiPosition)
    {
        float x_coord = guiPosition.x * cursorToPixelRatio.x;
        float y_coord = guiPosition.y * cursorToPixelRatio.y;
        // The Vector2 result is widened to a Vector3 with z = 0, so guiPosition.z is dropped.
        return new Vector2(x_coord, y_coord);
    }

    public static Vector2 cursorToPixelCoord(Vector2 cursor)
    {
        float x_coord = cursor.x * cursorToPixelRatio.x;
        float y_coord = cursor.y * cursorToPixelRatio.y;
        // Cursor Y counts up from the bottom of the screen, so it is turned into a distance from
        // the top.
        y_coord = nativeResolution.y - y_coord;

        Vector2 screenToPixelSpace = new Vector2(x_coord, y_coord);
        return screenToPixelSpace;
    }
	
    public static Vector3 cursorToWorldPosition(float orthographicSize, Vector2 cursor, float z)
	{
		// The offset is measured from the centre of the screen in screen pixels.
		float x = cursor.x - (Screen.width * 0.5f);
		float y = cursor.y - (Screen.height * 0.5f);
		
        // calculate the positional offset 
        float zoomFactor = orthographicSize / defaultCameraSize;
		// A camera zoomed to twice its default size doubles the offset. With the 1080-high setup
		// at default zoom, a cursor 100 pixels right of centre gives x of about 0.926.
		x *= (inversePixelsToUnits * zoomFactor);    
		y *= (inversePixelsToUnits * zoomFactor);

		Vector3 diff = new Vector3 (x, y, z);
		return diff;
	}
	
	public static Vector3 cursorToWorldProjection(Vector2 cursor, float z, float cameraZoomSize)
	{
		float x = cursor.x - (Screen.width * 0.5f);
		float y = cursor.y - (Screen.height * 0.5f);
		
		// This uses cursorToPixelRatio where cursorToWorldPosition uses inversePixelsToUnits;
		// after a vertical-base calibration the two scales are equal.
		x *= cursorToPixelRatio.x;
		y *= cursorToPixelRatio.y;
		
		float zoomFactor = cameraZoomSize / defaultCameraSize;

		x *= zoomFactor;
		y *= zoomFactor;

		Vector3 diff = new Vector3 (x, y, z);
		return diff;
	}
}
