using System;
using UnityEngine;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// Every component of the array's element type in the children, inactive ones included.
    /// </summary>
    public class ChildComponentsAttribute : MultipleFinder
    {
        protected override UnityEngine.Object[] LoadObjects(Type type)
        {
            return Target.GetComponentsInChildren(type, true);
        }
    }
}
