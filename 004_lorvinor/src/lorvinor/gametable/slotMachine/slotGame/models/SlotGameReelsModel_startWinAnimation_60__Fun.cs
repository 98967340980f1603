/*
 * Function object assigned as the win animation timer's run callback. Each call emits
 * onWinAnimationCycled on the captured model, and it returns null because the callback has no
 * result.
 */
using global::haxe.lang;
using global::momo.cs;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameReelsModel_startWinAnimation_60__Fun : global::haxe.lang.Function
	{
		public SlotGameReelsModel_startWinAnimation_60__Fun(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel _gthis) : base(((int) (0) ), ((int) (0) ))
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.onWinAnimationCycled.emit();
			return default(object);
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameReelsModel _gthis;
	}
}
