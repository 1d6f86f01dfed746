using System;
using Common;

/// <summary>
/// Share button that sends message and texture to LINE.
/// </summary>
public class LineButton : SNSButton
{
	protected override void Post(Action<bool> finished)
	{
		LINE.LineShare.Post(message, texture, finished);
	}
}
