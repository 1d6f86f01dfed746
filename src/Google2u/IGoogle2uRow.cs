// Google2u runtime interface (the plug-in's file is not in the repo): only what src/ calls through it.
namespace Google2u
{
    /// <summary>
    /// One row of a Google2u table. Column names are the sheet headers without the leading
    /// underscore; an unknown name gives an empty string.
    /// </summary>
    public interface IGoogle2uRow
    {
        string GetStringData(string colID);
    }
}
