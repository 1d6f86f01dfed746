/*
 * Loads every asset of the requested type under a fixed Resources path, whether it names a folder
 * or a single file.
 */
using System;
using UnityEngine;
using ObdeNex;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    public class ResourcesObjects : MultipleFinder
    {
        private string path;
        public ResourcesObjects(string path)
        {
            this.path = path;
        }

        protected override UnityEngine.Object[] LoadObjects(Type type)
        {
            // Yields an empty array, not null, when nothing matches.
            return Resources.LoadAll(path, type);
        }
    }
}
