/*
 * Wraps a listener so that it runs when the stored state's Entering event fires, and then removes
 * its own subscription from that event.
 */
namespace lorvinor.targetlist.leaguejump {
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_195__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_195__Fun(global::Evtero.Fsm.AbstractState state, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0) {
			this.state = state;
			this.listener = listener;
			this.action = action;
		}
		
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		/// <summary>
		/// Calls the listener first and then detaches from Entering, so the subscription fires
		/// once.
		/// </summary>
		public void Delegate() {
			this.listener.__hx_invoke0_o();
			this.state.Entering -= this.action[0];
		}
		
		
		public global::Evtero.Fsm.AbstractState state;
		
		public global::haxe.lang.Function listener;
		
		/// <summary>
		/// One-slot array holding the delegate added to Entering; it is read at removal time, and
		/// removing a delegate that isn't subscribed does nothing.
		/// </summary>
		public global::System.Action[] action;
		
	}
}
