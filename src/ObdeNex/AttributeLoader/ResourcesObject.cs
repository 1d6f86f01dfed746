/*
 * Loads one asset from a fixed Resources path, with the type the finder asks for.
 */
using System;
using UnityEngine;
using ObdeNex;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    public class ResourcesObject : SingleFinder
    {
        private string path;
        public ResourcesObject(string path)
        {
            this.path = path;
        }

        protected override UnityEngine.Object LoadObject(Type type)
        {
            // Unity returns null when no asset of that type is found.
            return Resources.Load(path, type);
        }
    }
}
