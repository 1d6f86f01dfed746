namespace Views
{
	/// <summary>
	/// A list item that can be bought; a click goes on only when CanBuy().
	/// </summary>
	public abstract class BuyableListItemBase : ListItemBase
	{
		protected abstract bool CanBuy();

		public override void OnClick()
		{
			if (CanBuy())
			{
				base.OnClick();
			}
		}
	}
}
