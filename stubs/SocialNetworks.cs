// Stand-in for the phone's share sheet: it prints what it is asked to share.
using System;

public static class SocialNetworks
{
	public static void ShareURL(string title, string url)
	{
		Console.WriteLine("share: " + title + " " + url);
	}
}
