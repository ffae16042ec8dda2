/*
 * Routes error text to Unity's console log through one static call.
 */
namespace DLogic
{
	public class CUtils
	{
		public static void LogError(string error)
		{
			UnityEngine.Debug.LogError(error);
		}
	}
}
