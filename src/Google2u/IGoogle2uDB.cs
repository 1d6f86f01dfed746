// Google2u runtime interface (the plug-in's file is not in the repo): only what src/ calls through it.
namespace Google2u
{
    /// <summary>
    /// A Google2u table. GetGenRow looks a row up by its id name and gives null (after logging)
    /// when the name is not one of the table's ids.
    /// </summary>
    public interface IGoogle2uDB
    {
        IGoogle2uRow GetGenRow(string rowName);
    }
}
