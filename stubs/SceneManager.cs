// Stands in for Unity's scene manager.
using System;

namespace UnityEngine.SceneManagement;

public record struct Scene(string name);

public static class SceneManager
{
    static Scene activeScene;
    public static Action sceneLoaded;
    public static Scene GetActiveScene() => activeScene;

    /// <summary>
    /// Synchronous here; Unity finishes loading next frame.
    /// </summary>
    public static void LoadScene(string sceneName)
    {
        GameObject.scene.Clear();
        activeScene = new(sceneName);
        sceneLoaded();
    }
}
