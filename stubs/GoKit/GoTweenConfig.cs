// Stand-in for GoKit (GoTweenConfig): the list of properties a GoTween moves, each found on the
// target by name through reflection (colorProp: a Color; vector2Prop: a Vector2 such as sizeDelta or
// anchoredPosition; localPosition; scale: a uniform localScale); only what src/ calls.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class GoTweenConfig
{
    internal readonly List<Property> properties = new List<Property>();

    public GoTweenConfig colorProp(string propertyName, Color endValue, bool isRelative = false)
    {
        properties.Add(new Property(propertyName, endValue, isRelative));
        return this;
    }

    public GoTweenConfig vector2Prop(string propertyName, Vector2 endValue, bool isRelative = false)
    {
        properties.Add(new Property(propertyName, endValue, isRelative));
        return this;
    }

    public GoTweenConfig localPosition(Vector3 endValue, bool isRelative = false)
    {
        properties.Add(new Property("localPosition", endValue, isRelative));
        return this;
    }

    public GoTweenConfig scale(float endValue, bool isRelative = false)
    {
        properties.Add(new Property("localScale", new Vector3(endValue, endValue, endValue), isRelative));
        return this;
    }

    internal sealed class Property
    {
        readonly string name;
        readonly object endValue;
        readonly bool isRelative;
        PropertyInfo member;
        object from;
        object to;

        internal Property(string name, object endValue, bool isRelative)
        {
            this.name = name;
            this.endValue = endValue;
            this.isRelative = isRelative;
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
            to = isRelative ? Lerp(from, endValue, 1f, true) : endValue;
        }

        internal void Apply(object target, float t)
        {
            if (member == null) return;
            member.SetValue(target, Lerp(from, to, t, false), null);
        }

        // from + (to - from) * t, or from + to when adding.
        static object Lerp(object from, object to, float t, bool add)
        {
            if (from is Color)
            {
                Color a = (Color)from, b = (Color)to;
                return add ? new Color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a)
                    : new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
            }
            if (from is Vector2)
            {
                Vector2 a = (Vector2)from, b = (Vector2)to;
                return add ? new Vector2(a.x + b.x, a.y + b.y)
                    : new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
            }
            Vector3 u = (Vector3)from, v = (Vector3)to;
            return add ? new Vector3(u.x + v.x, u.y + v.y, u.z + v.z)
                : new Vector3(u.x + (v.x - u.x) * t, u.y + (v.y - u.y) * t, u.z + (v.z - u.z) * t);
        }
    }
}
