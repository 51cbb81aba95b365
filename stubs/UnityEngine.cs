// Stand-in for Unity, the engine: the base class of every plugin.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
