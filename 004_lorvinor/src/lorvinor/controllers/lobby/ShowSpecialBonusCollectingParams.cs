namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// What the special bonus collecting animation needs: the balance it ends at, and the function
	/// that sets the balance once the animation has shown it.
	/// </summary>
	public class ShowSpecialBonusCollectingParams : global::haxe.lang.HxObject
	{
		public ShowSpecialBonusCollectingParams(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ShowSpecialBonusCollectingParams()
		{
			global::lorvinor.controllers.lobby.ShowSpecialBonusCollectingParams.__hx_ctor_lorvinor_controllers_lobby_ShowSpecialBonusCollectingParams(this);
		}
		
		
		public static void __hx_ctor_lorvinor_controllers_lobby_ShowSpecialBonusCollectingParams(global::lorvinor.controllers.lobby.ShowSpecialBonusCollectingParams __hx_this)
		{
		}
		
		
		public double newBalance;
		
		public global::haxe.lang.Function balanceUpdatedCallback;
	}
}
