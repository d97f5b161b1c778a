// Stand-ins for UnityEngine.UI and UnityEngine.SceneManagement, which the scripts name only in
// `using` lines: one type each, so that those lines compile.
namespace UnityEngine.UI
{
    public class Text
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
