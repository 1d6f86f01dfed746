/*
 * Navigates the Staff table: index by search in Rows, name from rowNames, id from name, and
 * neighbours by index, with null past either end.
 */
using Google2u;

public static class Google2uStaffRowExtensions
{
    public static StaffRow GetRow(this Staff.rowIds id)
    {
        return Staff.Instance.GetRow(id);
    }

    public static Staff.rowIds GetId(this StaffRow row)
    {
        // Takes three lookups: GetIndex scans Rows, GetName reads rowNames, and GetRowId maps the
        // name back to an id.
        return Staff.Instance.GetRowId(row.GetName());
    }

    public static string GetName(this StaffRow row)
    {
        return Staff.Instance.rowNames[row.GetIndex()];
    }

    public static int GetIndex(this StaffRow row)
    {
        // This is a linear scan, so its cost grows with the size of the table.
        return Staff.Instance.Rows.FindIndex(one => one == row);
    }

    public static StaffRow GetPrev(this StaffRow row)
    {
        int index = row.GetIndex() - 1;
        if (index < 0)
        {
            return null;
        }
        string name = Staff.Instance.rowNames[index];
        return Staff.Instance.GetRow(name);
    }

    public static StaffRow GetNext(this StaffRow row)
    {
        int index = row.GetIndex() + 1;
        if (index >= Staff.Instance.rowNames.Length)
        {
            return null;
        }
        string name = Staff.Instance.rowNames[index];
        return Staff.Instance.GetRow(name);
    }
}
