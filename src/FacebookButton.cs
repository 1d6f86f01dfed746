using System;
using Common;

/// <summary>
/// Share button that posts message and texture to Facebook.
/// </summary>
public class FacebookButton : SNSButton
{
	protected override void Post(Action<bool> finished)
	{
		Facebook.Unity.FacebookShare.Post(message, texture, finished);
	}
}
