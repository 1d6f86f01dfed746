using System;
using UnityEngine;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// An object of the field's type anywhere in the scene. The game passes only "" as the name,
    /// so the name is not used.
    /// </summary>
    public class TypeComponentAttribute : SingleFinder
    {
        public TypeComponentAttribute(string name)
        {
        }

        protected override UnityEngine.Object LoadObject(Type type)
        {
            return UnityEngine.Object.FindObjectOfType(type);
        }
    }
}
