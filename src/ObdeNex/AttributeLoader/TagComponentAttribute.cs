using System;
using UnityEngine;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// The object with the tag (the one with the given name when a name is given), as the
    /// field's component type, GameObject or Transform.
    /// </summary>
    public class TagComponentAttribute : SingleFinder
    {
        private string tag;
        private string name;

        public TagComponentAttribute(string tag) : this(tag, null)
        {
        }

        public TagComponentAttribute(string tag, string name)
        {
            this.tag = tag;
            this.name = name;
        }

        protected override UnityEngine.Object LoadObject(Type type)
        {
            foreach (var gameObject in GameObject.FindGameObjectsWithTag(tag))
            {
                if (string.IsNullOrEmpty(name) || gameObject.name == name)
                {
                    return Select(gameObject, type);
                }
            }
            return null;
        }
    }
}
