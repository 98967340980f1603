/*
 * Maps one deal step to the animation that follows it; only in round 0 is the action at the same
 * index as the deal looked at.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// After a deal: a blind among the round's actions is shown as the first cards go round, on its player's seat; any other deal is followed by nothing.
	/// </summary>
	public class GameTableActionBuilder_roundStartedAnimation_380__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_roundStartedAnimation_380__Fun(global::Array<object> actions, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(2, 0)
		{
			this.actions = actions;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			// Each argument comes as a float or as a boxed value; the undefined marker in the
			// dynamic slot tells which one holds it.
			int round = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int dealIndex = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			// Missing or too short actions fall to the empty action: with two actions, dealIndex 2
			// gets nothing.
			if (( ( round == 0 ) && ( this.actions != null ) && ( dealIndex < this.actions.length ) ))
			{
				global::lorvinor.data.dto.PokerActionDTO action = ((global::lorvinor.data.dto.PokerActionDTO) (this.actions[dealIndex]) );
				int position = this._gthis._gameTableProcessor.getPlayerPositionById(action.PokerPlayerId);
				// Only action codes 6 and 7 animate, and only at a seat that was found (position 0
				// or more).
				if (( ( ( action.Action == 6 ) || ( action.Action == 7 ) ) && ( position >= 0 ) ))
				{
					return this._gthis._gameScene.pokerActionAnimation(action.Action, action.Amount, position);
				}
				
			}
			
			return new global::momo.ext.actions.EmptyAction();
		}
		
		
		public global::Array<object> actions;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
