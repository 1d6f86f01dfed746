namespace Views
{
	/// <summary>
	/// Which button closed a dialog.
	/// </summary>
	public enum DialogResult
	{
		None,
		Ok,
		Cancel,
		Purchase,
		Video,
	}
}
