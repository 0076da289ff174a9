// Stand-in for Unity's scene manager (namespace UnityEngine.SceneManagement); it is not Unity.
// The scene is swapped by the Engine stand-in at the end of the current frame.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (string sceneName)
		{
			Engine.pending = sceneName;
		}
	}
}
