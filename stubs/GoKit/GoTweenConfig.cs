// Stand-in for GoKit (GoTweenConfig): the list of properties a GoTween moves, each found on the
// target by name through reflection (colorProp: a Color; vector2Prop: a Vector2 such as sizeDelta or
// anchoredPosition; localPosition; scale: a uniform localScale). src/ passes isRelative only as false,
// so every end value is absolute. Only what src/ calls.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class GoTweenConfig
{
    internal readonly List<Property> properties = new List<Property>();

    public GoTweenConfig colorProp(string propertyName, Color endValue, bool isRelative = false)
    {
        properties.Add(new Property(propertyName, endValue));
        return this;
    }

    public GoTweenConfig vector2Prop(string propertyName, Vector2 endValue)
    {
        properties.Add(new Property(propertyName, endValue));
        return this;
    }

    public GoTweenConfig localPosition(Vector3 endValue, bool isRelative = false)
    {
        properties.Add(new Property("localPosition", endValue));
        return this;
    }

    public GoTweenConfig scale(float endValue)
    {
        properties.Add(new Property("localScale", new Vector3(endValue, endValue, endValue)));
        return this;
    }

    internal sealed class Property
    {
        readonly string name;
        readonly object endValue;
        PropertyInfo member;
        object from;

        internal Property(string name, object endValue)
        {
            this.name = name;
            this.endValue = endValue;
        }

        internal void Start(object target)
        {
            for (var type = target.GetType(); type != null && member == null; type = type.BaseType)
                member = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (member == null || member.PropertyType != endValue.GetType())
            {
                Debug.LogWarning("GoTween: " + target.GetType().Name + " has no " + endValue.GetType().Name + " property " + name);
                member = null;
                return;
            }
            from = member.GetValue(target, null);
        }

        internal void Apply(object target, float t)
        {
            if (member == null) return;
            member.SetValue(target, Lerp(from, endValue, t), null);
        }

        static object Lerp(object from, object to, float t)
        {
            if (from is Color) return Color.Lerp((Color)from, (Color)to, t);
            if (from is Vector2) return Vector2.Lerp((Vector2)from, (Vector2)to, t);
            return Vector3.Lerp((Vector3)from, (Vector3)to, t);
        }
    }
}
