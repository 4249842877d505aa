// Stand-in for UnityScript's runtime (UnityScript.Lang.UnityBuiltins): parseFloat, as GameController calls it.
namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static float parseFloat(int value)
		{
			return value;
		}
	}
}
