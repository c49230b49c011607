// Stand-in for MogreWpf's interop with Direct3D 9 (not served). There is no Direct3D device
// here, so none is ever lost.
using Mogre;

namespace MogreWpf.Interop
{
    public static class D3D9RenderSystem
    {
        public static bool IsDeviceLost(RenderWindow window) { return false; }
    }
}
