using System;
using UnityEngine;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// An object of the field's type anywhere in the scene; a non-empty name picks the
    /// GameObject of that name.
    /// </summary>
    public class TypeComponentAttribute : SingleFinder
    {
        private string name;

        public TypeComponentAttribute(string name)
        {
            this.name = name;
        }

        protected override UnityEngine.Object LoadObject(Type type)
        {
            if (string.IsNullOrEmpty(name))
            {
                return UnityEngine.Object.FindObjectOfType(type);
            }
            return Select(GameObject.Find(name), type);
        }
    }
}
