namespace Views
{
	/// <summary>
	/// Common entry point of the collection card dialogs.
	/// </summary>
	public interface ICollectionDialog
	{
		void Initialize(Google2u.CollectionRow row);
	}
}
