// Stand-in for UnityEngine.Transform and RectTransform: the parent/child tree with sibling order and
// local/world position, rotation and scale. Every GameObject's transform is a RectTransform here.
// A placeholder object answers Find of a child it lacks with a blank child made on the spot.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentValue;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get { return parentValue; }
            set { SetParent(value); }
        }

        public Transform root { get { return parentValue == null ? this : parentValue.root; } }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index) { return children[index]; }

        public void SetParent(Transform parent) { SetParent(parent, true); }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == parentValue) return;
            var go = gameObject;
            bool before = go.activeInHierarchy;
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            Vector3 worldScale = lossyScale;
            if (parentValue != null) parentValue.children.Remove(this);
            parentValue = parent;
            if (parent != null) parent.children.Add(this);
            if (worldPositionStays)
            {
                position = worldPosition;
                localRotation = parent == null ? worldRotation : Quaternion.Inverse(parent.rotation) * worldRotation;
                var parentScale = parent == null ? Vector3.one : parent.lossyScale;
                localScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
            }
            Engine.HierarchyActiveChanged(go, before);
        }

        static float Divide(float a, float b) { return b == 0 ? 0 : a / b; }

        /// <summary>
        /// A root transform always reports index 0 and SetSiblingIndex leaves it in place, whereas
        /// in Unity root objects are ordered among the scene's roots.
        /// </summary>
        public int GetSiblingIndex()
        {
            return parentValue == null ? 0 : parentValue.children.IndexOf(this);
        }

        public void SetSiblingIndex(int index)
        {
            if (parentValue == null) return;
            var list = parentValue.children;
            list.Remove(this);
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), this);
        }

        public Transform Find(string name)
        {
            var current = this;
            foreach (var part in name.Split('/'))
            {
                var next = current.children.FirstOrDefault(c => !c.destroyed && c.name == part);
                if (next == null)
                {
                    if (!current.gameObject.placeholder) return null;
                    next = Engine.MakePlaceholder(part, current).transform;
                }
                current = next;
            }
            return current;
        }

        public Transform FindChild(string name) { return Find(name); }

        public Vector3 lossyScale
        {
            // Scales are multiplied axis by axis, and parent rotation is left out, which Unity's
            // lossyScale takes into account.
            get { return parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale); }
        }

        public Vector3 position
        {
            get { return parentValue == null ? localPosition : parentValue.TransformPoint(localPosition); }
            set { localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentValue == null ? localRotation : parentValue.rotation * localRotation; }
            set { localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value; }
        }

        public Vector3 up { get { return rotation * Vector3.up; } }

        public Vector3 TransformPoint(Vector3 point)
        {
            return position + rotation * Vector3.Scale(lossyScale, point);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            var local = Quaternion.Inverse(rotation) * (point - position);
            var scale = lossyScale;
            return new Vector3(Divide(local.x, scale.x), Divide(local.y, scale.y), Divide(local.z, scale.z));
        }

        /// <summary>
        /// A foreach runs over a copy of the child list, so reparenting or destroying children
        /// inside the loop does not skip any. Unity walks the live list by index.
        /// </summary>
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);

        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        public Vector3 anchoredPosition3D { get { return localPosition; } }
    }
}
