// Stand-in for nend's icon ad component (NendUnityPlugin.AD.NendAdIcon, NendAdIconSetting): holds the margin and
// one icon slot the code sizes; Show/Hide only log; only what src/ calls.
using NendUnityPlugin.Common;
using UnityEngine;

namespace NendUnityPlugin.AD
{
    public class NendAdIcon : MonoBehaviour
    {
        public NendAdIconSetting[] icon = { new NendAdIconSetting() };
        public NendAdMargin margin = new NendAdMargin();

        public void Show()
        {
            Debug.Log("[Nend] icon Show (left " + margin.left + ", top " + margin.top + ", size " + icon[0].size + ")");
        }

        public void Hide()
        {
            Debug.Log("[Nend] icon Hide");
        }
    }

    public class NendAdIconSetting
    {
        public int size;
    }
}
