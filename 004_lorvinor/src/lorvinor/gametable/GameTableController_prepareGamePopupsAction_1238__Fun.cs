namespace lorvinor.gametable
{
	/// <summary>
	/// The server popups of the round, handed to the server popup controller when the table update
	/// reaches them.
	/// </summary>
	public class GameTableController_prepareGamePopupsAction_1238__Fun : global::haxe.lang.Function
	{
		public GameTableController_prepareGamePopupsAction_1238__Fun(global::Array<object> popups, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.popups = popups;
			this._gthis = _gthis;
		}
		
		
		public global::Array<object> popups;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			if (( ( this.popups != null ) && ( this.popups.length > 0 ) ))
			{
				this._gthis._serverPopupController.handleGameTablePopups(this.popups);
			}
			return null;
		}
		
	}
}
