// Stand-in for the Unity engine's AI and scene modules.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Component
    {
        public Vector3 destination;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int? loaded;
        public static void LoadScene(int sceneBuildIndex) => loaded = sceneBuildIndex;
    }
}
