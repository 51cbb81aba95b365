// Stand-in for the game's own code: the namespace that 004 imports.
namespace FistVR
{
    public class FVRObject
    {
    }
}
