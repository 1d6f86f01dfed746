/*
 * Navigates the Challenge table from a row: its index in Rows, its name from rowNames at that
 * index, its id from that name, and its neighbours by index.
 */
using Google2u;

public static class Google2uChallengeRowExtensions
{
    public static ChallengeRow GetRow(this Challenge.rowIds id)
    {
        return Challenge.Instance.GetRow(id);
    }

    public static Challenge.rowIds GetId(this ChallengeRow row)
    {
        return Challenge.Instance.GetRowId(row.GetName());
    }

    public static string GetName(this ChallengeRow row)
    {
        return Challenge.Instance.rowNames[row.GetIndex()];
    }

    public static int GetIndex(this ChallengeRow row)
    {
        // Returns -1 when the row is not in Rows.
        return Challenge.Instance.Rows.FindIndex(one => one == row);
    }

    public static ChallengeRow GetPrev(this ChallengeRow row)
    {
        // Returns null before the first row, e.g. index 0 gives -1. GetNext likewise returns null
        // after the last row.
        int index = row.GetIndex() - 1;
        if (index < 0)
        {
            return null;
        }
        string name = Challenge.Instance.rowNames[index];
        return Challenge.Instance.GetRow(name);
    }

    public static ChallengeRow GetNext(this ChallengeRow row)
    {
        int index = row.GetIndex() + 1;
        if (index >= Challenge.Instance.rowNames.Length)
        {
            return null;
        }
        string name = Challenge.Instance.rowNames[index];
        return Challenge.Instance.GetRow(name);
    }
}
