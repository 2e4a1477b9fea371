// The start's scene code: it makes the objects the first scene would hold and wires them as the
// scene would. The program's start and the tests both build the scene through it.
namespace Host
{
    public static partial class Scene
    {
    }
}
