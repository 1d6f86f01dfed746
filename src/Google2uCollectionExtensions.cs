/*
 * Filters Collection rows by condition and parses row ids by enum name.
 */
using System;
using System.Collections.Generic;
using Google2u;

public static class Google2uCollectionExtensions
{
    public static IEnumerable<CollectionRow> GetCollection(this Collection self, Models.CollectionCondition condition)
    {
        // Lazy: rows are matched only when enumerated, comparing _Condition with the enum's name,
        // e.g. "Office".
        foreach (var one in self.Rows)
        {
            if (one._Condition == condition.ToString())
            {
                yield return one;
            }
        }
    }

    public static Collection.rowIds GetRowId(this Collection self, string id)
    {
        return (Collection.rowIds)Enum.Parse(typeof(Collection.rowIds), id);
    }
}
