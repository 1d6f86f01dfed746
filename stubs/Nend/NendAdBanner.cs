// Stand-in for nend's banner ad component (NendUnityPlugin.AD.NendAdBanner): Show/Hide only log; only what src/ calls.
using UnityEngine;

namespace NendUnityPlugin.AD
{
    public class NendAdBanner : MonoBehaviour
    {
        public void Show()
        {
            Debug.Log("[Nend] banner Show");
        }

        public void Hide()
        {
            Debug.Log("[Nend] banner Hide");
        }
    }
}
