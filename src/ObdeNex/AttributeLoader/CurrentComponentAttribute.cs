using System;
using UnityEngine;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// The component of the field's type on the target's own GameObject.
    /// </summary>
    public class CurrentComponentAttribute : SingleFinder
    {
        protected override UnityEngine.Object LoadObject(Type type)
        {
            return Select(Target.gameObject, type);
        }
    }
}
