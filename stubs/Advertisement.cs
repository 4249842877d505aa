// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad is ready once the service is initialised, and showing it
// prints a line.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		private static bool initialized;

		public static void Initialize(string appId)
		{
			initialized = true;
			Console.WriteLine("ad: Unity Ads initialised");
		}

		public static bool IsReady()
		{
			return initialized;
		}

		public static void Show()
		{
			Console.WriteLine("ad: Unity ad shown");
		}
	}
}
