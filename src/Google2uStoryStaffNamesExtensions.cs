/*
 * Parses a name into a StoryStaffNames row id, and Enum.Parse throws on an unknown name.
 */
using System;
using Google2u;

public static class Google2uStoryStaffNamesExtensions
{
    public static StoryStaffNames.rowIds GetId(this StoryStaffNames self, string name)
    {
        return (StoryStaffNames.rowIds)Enum.Parse(typeof(StoryStaffNames.rowIds), name);
    }
}
