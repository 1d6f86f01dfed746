/*
 * Converts a string to a Challenge row id by exact enum name, and Enum.Parse throws on an unknown
 * name.
 */
using System;
using Google2u;

public static class Google2uChallengeExtensions
{
    public static Challenge.rowIds GetRowId(this Challenge self, string id)
    {
        return (Challenge.rowIds)Enum.Parse(typeof(Challenge.rowIds), id);
    }
}
