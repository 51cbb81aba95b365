// Stand-in for the game's own code: the namespace that the MK153_SMAW plugin imports.
namespace FistVR
{
    public class FVRObject
    {
    }
}
