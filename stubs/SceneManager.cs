// A plain stand-in for Unity's SceneManager: Program.cs loads the scene asked for next frame.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string requested;
    public static void LoadScene(string sceneName) => requested = sceneName;
}
