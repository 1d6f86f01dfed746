using UnityEngine;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// Base for behaviours whose finder-attributed fields are filled on Awake.
    /// </summary>
    public class AttributeLoaderBaseBehaviour : MonoBehaviour
    {
        protected virtual void Awake()
        {
            AttributeLoader.Load(this);
        }
    }
}
