// Stand-in for Unity's scene manager.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string loadedScene;
    public static void LoadScene(string sceneName) => loadedScene = sceneName;
}
