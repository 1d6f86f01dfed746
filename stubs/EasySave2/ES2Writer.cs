// Stand-in for Easy Save 2 (ES2Writer, ES2Reader): the ordered values a class writes in its
// Save(ES2Writer) and reads back in the same order in its Load(ES2Reader); only what src/ calls.
using System.Text.Json.Nodes;

public class ES2Writer
{
    internal readonly JsonArray values = new JsonArray();

    internal ES2Writer()
    {
    }

    public void Write<T>(T param)
    {
        values.Add(ES2Format.ToNode(param, typeof(T)));
    }
}

public class ES2Reader
{
    readonly JsonArray values;
    int next;

    internal ES2Reader(JsonArray values)
    {
        this.values = values;
    }

    public T Read<T>()
    {
        return (T)ES2Format.FromNode(values[next++], typeof(T));
    }
}
