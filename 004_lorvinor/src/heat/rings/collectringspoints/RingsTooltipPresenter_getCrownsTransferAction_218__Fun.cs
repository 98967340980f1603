/*
 * Zero-argument callback that gives the one crown view it captured to removeCrownFromScene and
 * returns null. Each crown needs its own instance, since the view is fixed when the callback is
 * built.
 */
namespace heat.rings.collectringspoints
{
	/// <summary>
	/// The last step of a crown's flight: its view goes away.
	/// </summary>
	public class RingsTooltipPresenter_getCrownsTransferAction_218__Fun : global::haxe.lang.Function
	{
		public RingsTooltipPresenter_getCrownsTransferAction_218__Fun(global::haxe.lang.Function removeCrownFromScene, global::heat.views.ext.rings.gameTableMission.SceneCrownView crown) : base(0, 0)
		{
			this.removeCrownFromScene = removeCrownFromScene;
			this.crown = crown;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.removeCrownFromScene.__hx_invoke1_o(0.0, this.crown);
			return null;
		}
		
		
		public global::haxe.lang.Function removeCrownFromScene;
		
		public global::heat.views.ext.rings.gameTableMission.SceneCrownView crown;
		
	}
}
