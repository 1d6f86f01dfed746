/*
 * Fills an array field with every GameObject carrying the given tag, each turned by
 * SingleFinder.Select into the array's element type.
 */
using System;
using UnityEngine;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// Every object with the tag, as the array's element type.
    /// </summary>
    public class TagComponentsAttribute : MultipleFinder
    {
        private string tag;

        public TagComponentsAttribute(string tag)
        {
            this.tag = tag;
        }

        protected override UnityEngine.Object[] LoadObjects(Type type)
        {
            var objects = GameObject.FindGameObjectsWithTag(tag);
            var result = new UnityEngine.Object[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                // An object without a component of the element type gives null, and that null slot
                // is kept in the result.
                result[i] = SingleFinder.Select(objects[i], type);
            }
            return result;
        }
    }
}
