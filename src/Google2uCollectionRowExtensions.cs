/*
 * Applies the same row navigation used for Challenge rows to the Collection table, and also parses
 * a row's _Condition text into a CollectionCondition.
 */
using System;
using Google2u;

public static class Google2uCollectionRowExtensions
{
    public static Models.CollectionCondition GetCondition(this CollectionRow row)
    {
        // Enum.Parse throws ArgumentException if _Condition names no CollectionCondition member.
        return (Models.CollectionCondition)Enum.Parse(typeof(Models.CollectionCondition), row._Condition);
    }

    public static CollectionRow GetRow(this Collection.rowIds id)
    {
        return Collection.Instance.GetRow(id);
    }

    public static Collection.rowIds GetId(this CollectionRow row)
    {
        return Collection.Instance.GetRowId(row.GetName());
    }

    public static string GetName(this CollectionRow row)
    {
        // Relies on rowNames[i] naming Rows[i]. A row missing from Rows gives index -1, and this
        // lookup then throws.
        return Collection.Instance.rowNames[row.GetIndex()];
    }

    public static int GetIndex(this CollectionRow row)
    {
        return Collection.Instance.Rows.FindIndex(one => one == row);
    }

    public static CollectionRow GetPrev(this CollectionRow row)
    {
        int index = row.GetIndex() - 1;
        if (index < 0)
        {
            return null;
        }
        string name = Collection.Instance.rowNames[index];
        return Collection.Instance.GetRow(name);
    }

    public static CollectionRow GetNext(this CollectionRow row)
    {
        int index = row.GetIndex() + 1;
        // The bound is checked against rowNames, the same array used for the lookup by name.
        if (index >= Collection.Instance.rowNames.Length)
        {
            return null;
        }
        string name = Collection.Instance.rowNames[index];
        return Collection.Instance.GetRow(name);
    }
}
