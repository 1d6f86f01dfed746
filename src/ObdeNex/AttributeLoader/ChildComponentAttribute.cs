using System;
using UnityEngine;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// A component of the field's type in the children: on the descendant with the given name,
    /// or the first one found when no name is given.
    /// </summary>
    public class ChildComponentAttribute : SingleFinder
    {
        private string name;
        private bool includeInactive;

        public ChildComponentAttribute() : this(null, false)
        {
        }

        public ChildComponentAttribute(bool includeInactive) : this(null, includeInactive)
        {
        }

        public ChildComponentAttribute(string name) : this(name, false)
        {
        }

        public ChildComponentAttribute(string name, bool includeInactive)
        {
            this.name = name;
            this.includeInactive = includeInactive;
        }

        protected override UnityEngine.Object LoadObject(Type type)
        {
            if (string.IsNullOrEmpty(name))
            {
                return Target.GetComponentInChildren(type, includeInactive);
            }
            var child = FindDescendant(Target.transform);
            if (child == null)
            {
                // A direct child of that name, inactive too.
                child = Target.transform.Find(name);
            }
            return child == null ? null : Select(child.gameObject, type);
        }

        /// <summary>
        /// Depth first; inactive objects and their children are skipped unless includeInactive.
        /// </summary>
        private Transform FindDescendant(Transform parent)
        {
            foreach (Transform child in parent)
            {
                if (!includeInactive && !child.gameObject.activeSelf)
                {
                    continue;
                }
                if (child.name == name)
                {
                    return child;
                }
                var found = FindDescendant(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
