// Stand-in for nend's NendUnityPlugin.Common.NendAdMargin: plain margin values; only what src/ calls.
namespace NendUnityPlugin.Common
{
    public class NendAdMargin
    {
        public float left;
        public float top;
    }
}
