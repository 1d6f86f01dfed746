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
	/// ended. Nothing is rendered here, so the texture stays blank.
	/// </summary>
	public Texture2D SaveTexture()
	{
		return new Texture2D(Screen.width, Screen.height);
	}
}
