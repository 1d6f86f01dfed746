using UnityEngine;

/// <summary>
/// Screen capture for the share dialogs.
/// </summary>
public class SNSController
{
	private static SNSController sharedInstance;

	public static SNSController instance
	{
		get { return sharedInstance ?? (sharedInstance = new SNSController()); }
	}

	/// <summary>
	/// Captures the current frame into a texture of the screen's size; called after the frame has
	/// ended.
	/// </summary>
	public Texture2D SaveTexture()
	{
		var texture = new Texture2D(Screen.width, Screen.height);
		texture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
		texture.Apply();
		return texture;
	}
}
