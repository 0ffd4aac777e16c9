// A plain stand-in for the Unity engine, not the engine: scenes are engine assets and are not
// written, so loading one only records its name as the active scene.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        private static Scene activa;

        public static void LoadScene(string sceneName) => activa.name = sceneName;

        public static Scene GetActiveScene() => activa;
    }
}
