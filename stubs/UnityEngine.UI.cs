// Stand-in for Unity's UI and scene management namespaces.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { }
}

namespace UnityEngine.SceneManagement { }
