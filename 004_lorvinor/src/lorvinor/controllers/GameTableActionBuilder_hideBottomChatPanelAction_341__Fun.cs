/*
 * Zero-argument step that keeps only the action builder and, when invoked, has its game scene hide
 * the bottom chat.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The bottom chat closes.
	/// </summary>
	public class GameTableActionBuilder_hideBottomChatPanelAction_341__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_hideBottomChatPanelAction_341__Fun(global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._gameScene.hideBottomChat();
			return null;
		}
		
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
