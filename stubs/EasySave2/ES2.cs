// Stand-in for Easy Save 2 (ES2): a real save file per file name under Application.persistentDataPath,
// a JSON object of tag -> value. "file?tag=key" stores a key inside that file; a plain "file" is the
// file itself (saving one replaces the file). Values: bool/int/long/float/string/enums, lists and
// dictionaries of them, and classes that write and read themselves with public Save(ES2Writer) and
// Load(ES2Reader) methods and a parameterless constructor. Loading what was never saved throws, as in
// Easy Save. Only what src/ calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

public static class ES2
{
    const string PlainKey = "";

    public static void Save<T>(T param, string identifier)
    {
        Store(identifier, ES2Format.ToNode(param, typeof(T)));
    }

    public static void Save<T>(List<T> param, string identifier)
    {
        var list = new JsonArray();
        foreach (var item in param)
            list.Add(ES2Format.ToNode(item, typeof(T)));
        Store(identifier, list);
    }

    public static void Save<TKey, TValue>(Dictionary<TKey, TValue> param, string identifier)
    {
        var pairs = new JsonArray();
        foreach (var pair in param)
            pairs.Add(new JsonArray(ES2Format.ToNode(pair.Key, typeof(TKey)), ES2Format.ToNode(pair.Value, typeof(TValue))));
        Store(identifier, pairs);
    }

    public static T Load<T>(string identifier)
    {
        return (T)ES2Format.FromNode(Fetch(identifier), typeof(T));
    }

    public static List<T> LoadList<T>(string identifier)
    {
        var list = new List<T>();
        foreach (var item in Fetch(identifier).AsArray())
            list.Add((T)ES2Format.FromNode(item, typeof(T)));
        return list;
    }

    public static Dictionary<TKey, TValue> LoadDictionary<TKey, TValue>(string identifier)
    {
        var dictionary = new Dictionary<TKey, TValue>();
        foreach (var pair in Fetch(identifier).AsArray())
            dictionary[(TKey)ES2Format.FromNode(pair[0], typeof(TKey))] = (TValue)ES2Format.FromNode(pair[1], typeof(TValue));
        return dictionary;
    }

    public static bool Exists(string identifier)
    {
        string file, tag;
        Parse(identifier, out file, out tag);
        var path = PathOf(file);
        if (!File.Exists(path)) return false;
        return tag == null || Read(path).ContainsKey(tag);
    }

    static void Store(string identifier, JsonNode value)
    {
        string file, tag;
        Parse(identifier, out file, out tag);
        var path = PathOf(file);
        var content = tag != null && File.Exists(path) ? Read(path) : new JsonObject();
        content[tag ?? PlainKey] = value;
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, content.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
    }

    static JsonNode Fetch(string identifier)
    {
        string file, tag;
        Parse(identifier, out file, out tag);
        var path = PathOf(file);
        JsonNode value;
        if (!File.Exists(path) || !Read(path).TryGetPropertyValue(tag ?? PlainKey, out value))
            throw new InvalidOperationException("ES2: nothing saved as \"" + identifier + "\".");
        return value;
    }

    static JsonObject Read(string path)
    {
        return JsonNode.Parse(File.ReadAllText(path)).AsObject();
    }

    static string PathOf(string file)
    {
        return Path.Combine(Application.persistentDataPath, file);
    }

    // "file?tag=key" -> file, key; "file" -> file, null.
    static void Parse(string identifier, out string file, out string tag)
    {
        tag = null;
        int query = identifier.IndexOf('?');
        file = query < 0 ? identifier : identifier.Substring(0, query);
        if (query < 0) return;
        foreach (var part in identifier.Substring(query + 1).Split('&'))
        {
            if (part.StartsWith("tag=", StringComparison.Ordinal)) tag = part.Substring(4);
        }
    }
}
