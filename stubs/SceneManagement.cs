// A plain stand-in for Unity, not the engine.
namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Only records the name; Unity loads the scene.
    /// </summary>
    public static class SceneManager { public static string loaded; public static void LoadScene(string name) => loaded = name; }
}
