using System;
using System.Reflection;
using UnityEngine;
using ObdeNex.AttributeLoader.Private;

namespace ObdeNex.AttributeLoader
{
    /// <summary>
    /// Fills a behaviour's fields that carry a finder attribute (SingleFinder or MultipleFinder).
    /// </summary>
    public static class AttributeLoader
    {
        /// <summary>
        /// Fills the fields that are still null.
        /// </summary>
        public static void Load(MonoBehaviour target)
        {
            Load(target, false);
        }

        /// <summary>
        /// With force, every field is filled again, also those that already hold a value.
        /// </summary>
        public static void Load(MonoBehaviour target, bool force)
        {
            LoadMultiple(target, force, true, true);
        }

        /// <summary>
        /// Fills the single-object fields when loadSingle and the array fields when
        /// loadMultiple; force as in Load.
        /// </summary>
        public static void LoadMultiple(MonoBehaviour target, bool force, bool loadSingle, bool loadMultiple)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            // Private fields belong to their declaring type, so every class up the chain is read.
            for (var type = target.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                foreach (var field in type.GetFields(flags))
                {
                    if (!force && !IsNull(field.GetValue(target)))
                    {
                        continue;
                    }
                    foreach (var attribute in field.GetCustomAttributes(true))
                    {
                        var single = attribute as SingleFinder;
                        if (single != null && loadSingle)
                        {
                            field.SetValue(target, single.Find(target, field.FieldType));
                        }
                        var multiple = attribute as MultipleFinder;
                        if (multiple != null && loadMultiple)
                        {
                            var elementType = field.FieldType.GetElementType();
                            var objects = multiple.FindAll(target, elementType);
                            var array = Array.CreateInstance(elementType, objects.Length);
                            Array.Copy(objects, array, objects.Length);
                            field.SetValue(target, array);
                        }
                    }
                }
            }
        }

        private static bool IsNull(object value)
        {
            // A destroyed UnityEngine.Object compares equal to null too.
            return value == null || (value is UnityEngine.Object && (UnityEngine.Object)value == null);
        }
    }
}
