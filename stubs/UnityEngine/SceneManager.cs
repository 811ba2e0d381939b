// Stand-in for the Unity engine: scene loading.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Takes effect at the end of the frame.
        public static void LoadScene(string sceneName) => Engine.loading = sceneName;
    }
}
