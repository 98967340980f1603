namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// The wait of the gold medal sequence: the listener it is given runs once, the next time the
	/// profile's empty state is entered.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_goldMedalAnimation_259__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_goldMedalAnimation_259__Fun(global::Evtero.Fsm.AbstractState self) : base(1, 0) {
			this.self = self;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.lang.Function listener = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1))) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			global::Evtero.Fsm.AbstractState state = this.self;
			global::System.Action[] handler = new global::System.Action[]{default(global::System.Action)};
			handler[0] = new global::System.Action(new global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter_jumpNowAnimation_112__Fun_0(state, listener, handler).Delegate);
			state.Entered += handler[0];
			return default(object);
		}
		
		
		public global::Evtero.Fsm.AbstractState self;
		
	}
}
