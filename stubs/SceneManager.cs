// A plain stand-in for the Unity engine.
namespace UnityEngine.SceneManagement;

public record struct Scene(int buildIndex);

public static class SceneManager
{
    public static Scene GetActiveScene() => default;

    public static void LoadScene(int buildIndex) => Game.Load();
}
