namespace lorvinor.controllers
{
	/// <summary>
	/// The user's seat takes the state the round gave the user.
	/// </summary>
	public class GameTableActionBuilder_updateUserStateAction_259__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateUserStateAction_259__Fun(global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.updateUserState();
			return null;
		}
		
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
