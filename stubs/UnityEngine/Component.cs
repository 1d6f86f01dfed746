// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour: the component side of the object
// model, Behaviour.enabled, coroutines (started and stopped by IEnumerator or by method name) and
// Invoke. The messages (Awake, Start, Update ...) are sent by reflection from StandIn.Engine.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Component : Object
    {
        GameObject owner;

        internal virtual void Attach(GameObject go) { owner = go; }

        public GameObject gameObject { get { return owner; } }

        public Transform transform { get { return owner.transform; } }

        public string tag { get { return owner.tag; } }

        internal override string GetName() { return owner.name; }
        internal override void SetName(string value) { owner.name = value; }

        public bool CompareTag(string value) { return owner.tag == value; }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
        public Component GetComponentInChildren(Type type, bool includeInactive = false) { return owner.GetComponentInChildren(type, includeInactive); }
        public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return owner.GetComponentsInChildren(type, includeInactive); }

        // Work an engine component does every frame (audio, animation, navigation).
        internal virtual void EngineUpdate() { }

        // Blank values a placeholder's engine component starts with.
        internal virtual void FillPlaceholder() { }
    }

    public class Behaviour : Component
    {
        bool enabledValue = true;
        internal bool awoken;
        internal bool enableSent;
        internal bool started;

        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                Engine.EnabledChanged(this);
            }
        }

        public bool isActiveAndEnabled { get { return enabledValue && !destroyed && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            var method = Engine.FindMethod(GetType(), methodName, value == null ? -1 : 1);
            if (method == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            var args = method.GetParameters().Length == 0 ? null : new[] { value };
            var routine = (IEnumerator)method.Invoke(this, args);
            return Engine.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(string methodName) { Engine.StopCoroutines(this, c => c.methodName == methodName); }

        public void StopCoroutine(Coroutine routine) { Engine.StopCoroutines(this, c => c == routine); }

        public void StopAllCoroutines() { Engine.StopCoroutines(this, c => true); }

        /// <summary>
        /// If the method is missing when the call is due, the engine skips it without a log, unlike
        /// Unity, which logs that the method couldn't be called.
        /// </summary>
        public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
    }
}
