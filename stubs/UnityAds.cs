// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad network is reached; an ad is ready once
// the service is initialised, and showing one says so on the console.
namespace UnityEngine.Advertisements {

	public static class Advertisement {
		static bool initialized;

		public static void Initialize (string gameId, bool testMode) {
			initialized = true;
		}

		public static bool isReady () {
			return initialized;
		}

		public static void Show () {
			Debug.Log("Ad shown");
		}
	}
}
