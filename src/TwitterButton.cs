using System;
using Common;

/// <summary>
/// Share button that tweets message and texture.
/// </summary>
public class TwitterButton : SNSButton
{
	protected override void Post(Action<bool> finished)
	{
		Twitter.TwitterShare.Post(message, texture, finished);
	}
}
