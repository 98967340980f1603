namespace lorvinor.controllers
{
	/// <summary>
	/// The side chat is turned on or off for the round's chat groups.
	/// </summary>
	public class GameTableActionBuilder_updateChatStateAction_305__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateChatStateAction_305__Fun(global::Array<int> chatGroups, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.chatGroups = chatGroups;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.updateChatState(this.chatGroups);
			return null;
		}
		
		
		public global::Array<int> chatGroups;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
