// Stand-in for UnityEngine.Object: names, "fake null" after Destroy, Instantiate (deep clone of a
// GameObject or Component with its children, components and serialized field values), Find*.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Object
    {
        static int nextId = 1;
        internal readonly int instanceId = nextId++;
        internal bool destroyed;
        string objectName = "";

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return objectName; }
        internal virtual void SetName(string value) { objectName = value ?? ""; }

        internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return !IsNull(exists); }

        public override bool Equals(object other)
        {
            var o = other as Object;
            if (ReferenceEquals(other, null) || (o != null && o.destroyed)) return destroyed;
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode() { return instanceId; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            Engine.ScheduleDestroy(obj, t);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (IsNull(go)) return;
            go.transform.root.gameObject.dontDestroyOnLoad = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            var go = original as GameObject;
            var component = original as Component;
            if (go == null && component == null)
            {
                // MemberwiseClone copies every field, instanceId and destroyed included, so the
                // copy has the original's hash code and keeps the same references to other
                // objects. In Unity, each copy gets its own instance id.
                var copy = (T)original.MemberwiseClone();
                copy.SetName(original.name + "(Clone)");
                return copy;
            }
            var source = go ?? component.gameObject;
            var map = Engine.CloneHierarchy(source);
            return (T)map[original];
        }

        public static Object FindObjectOfType(Type type)
        {
            return Engine.LiveComponents(type).FirstOrDefault();
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Engine.LiveComponents(typeof(T)).Cast<T>().ToArray();
        }
    }
}
