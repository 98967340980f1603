namespace lorvinor.targetlist {
	/// <summary>
	/// Runs when the league lobby has been read again after a hand (a failed read keeps the one
	/// read before): the table is told the animation starts, the list moves to the new rows and
	/// then shows them.
	/// </summary>
	public class TargetListController_updateAfterHand_178__Fun : global::haxe.lang.Function {
		public TargetListController_updateAfterHand_178__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::haxe.lang.Function animationStarted, global::haxe.lang.Function updateFinished, global::lorvinor.targetlist.TargetListController _gthis) : base(1, 0) {
			this.pokerRoundInfo = pokerRoundInfo;
			this.animationStarted = animationStarted;
			this.updateFinished = updateFinished;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::Array<object> newCompetitors = this._gthis.getTargetCompetitors();
			global::Evtero.Actions.AbstractAction animation = this._gthis.getUpdateAnimation(newCompetitors);
			global::Array<object> steps = new global::Array<object>();
			if (( animation != null )) {
				steps.push(animation);
			}
			
			steps.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.targetlist.TargetListController_updateAfterHand_178__Fun_0(newCompetitors, this.pokerRoundInfo, this.updateFinished, this._gthis), default(global::haxe.lang.Null<bool>)));
			this.animationStarted.__hx_invoke0_o();
			this._gthis._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(steps), null);
			return null;
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		public global::haxe.lang.Function animationStarted;
		
		public global::haxe.lang.Function updateFinished;
		
		public global::lorvinor.targetlist.TargetListController _gthis;
		
	}
}
