/*
 * Parses a string into a Localize row id by exact enum name, throwing when the name is unknown.
 */
using System;

public static class Google2uLocalizeExtensions
{
    public static Google2u.Localize.rowIds GetRowId(this Google2u.Localize self, string id)
    {
        return (Google2u.Localize.rowIds)Enum.Parse(typeof(Google2u.Localize.rowIds), id);
    }
}
