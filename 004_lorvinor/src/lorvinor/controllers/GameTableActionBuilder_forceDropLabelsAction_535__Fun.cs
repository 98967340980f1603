/*
 * Zero-argument step that keeps only the action builder and, when invoked, has its game scene drop
 * every player action label at once.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Every action label on the table is dropped.
	/// </summary>
	public class GameTableActionBuilder_forceDropLabelsAction_535__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_forceDropLabelsAction_535__Fun(global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._gameScene.forceDropPlayerActionLabels();
			return null;
		}
		
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
