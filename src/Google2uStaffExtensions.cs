/*
 * Parses Staff row ids and picks a random row name.
 */
using System;
using UnityEngine;
using Google2u;

public static class Google2uStaffExtensions
{
    public static Staff.rowIds GetRowId(this Staff self, string id)
    {
        return (Staff.rowIds)Enum.Parse(typeof(Staff.rowIds), id);
    }

    public static string GetRandomRowName(this Staff self)
    {
        // The int overload of Range excludes its maximum, so every index from 0 to Length-1 is
        // possible.
        return self.rowNames[UnityEngine.Random.Range(0, self.rowNames.Length)];
    }
}
