// Stand-in for Unity Ads (UnityEngine.Advertisements): not the ad service. It shows no ad; it
// only logs what the game asked for.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isSupported { get { return true; } }

		public static void Initialize(string gameId, bool testMode) { Engine.Log.Add("unity ads initialised for " + gameId); }

		public static void Show() { Engine.Log.Add("unity ad shown"); }
	}
}
