// Stand-in for the Unity engine: scene loading.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static string active = "";

        public static Scene GetActiveScene() => new Scene { name = active };

        // Takes effect at the end of the frame.
        public static void LoadScene(string sceneName) => Engine.loading = sceneName;
    }
}
