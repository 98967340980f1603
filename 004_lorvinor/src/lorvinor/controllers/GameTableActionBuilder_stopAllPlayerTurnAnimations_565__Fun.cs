/*
 * Zero-argument step that keeps only the action builder and, when invoked, stops all progress
 * indicators on its game scene.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Every turn timer stops.
	/// </summary>
	public class GameTableActionBuilder_stopAllPlayerTurnAnimations_565__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_stopAllPlayerTurnAnimations_565__Fun(global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._gameScene.stopAllProgressIndicators();
			return null;
		}
		
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
