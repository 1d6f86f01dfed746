// Stand-in for Easy Save 2's type handling (hidden): one saved value as JSON. An enum is its name; a
// class with public Save(ES2Writer)/Load(ES2Reader) is the array of the values it writes; anything
// else goes through System.Text.Json.
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

internal static class ES2Format
{
    internal static JsonNode ToNode(object value, Type type)
    {
        if (value == null) return null;
        if (type.IsEnum) return JsonValue.Create(value.ToString());
        var save = type.GetMethod("Save", BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(ES2Writer) }, null);
        if (save != null)
        {
            var writer = new ES2Writer();
            save.Invoke(value, new object[] { writer });
            return writer.values;
        }
        return JsonSerializer.SerializeToNode(value, type);
    }

    internal static object FromNode(JsonNode node, Type type)
    {
        if (node == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
        if (type.IsEnum) return Enum.Parse(type, node.GetValue<string>());
        var load = type.GetMethod("Load", BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(ES2Reader) }, null);
        if (load != null)
        {
            var value = Activator.CreateInstance(type);
            load.Invoke(value, new object[] { new ES2Reader(node.AsArray()) });
            return value;
        }
        return JsonSerializer.Deserialize(node, type);
    }
}
