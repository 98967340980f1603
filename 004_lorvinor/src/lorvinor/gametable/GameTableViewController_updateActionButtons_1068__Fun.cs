namespace lorvinor.gametable
{
	/// <summary>
	/// Every hidden button has finished its animation: the buttons to show appear together.
	/// </summary>
	public class GameTableViewController_updateActionButtons_1068__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_updateActionButtons_1068__Fun(global::Array<object> visibleButtons, global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this.visibleButtons = visibleButtons;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.showButtonsFromList(this.visibleButtons);
			return null;
		}
		
		
		public global::Array<object> visibleButtons;
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
}
