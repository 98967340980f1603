/*
 * A no-argument function that holds five callbacks and the owning presenter. When invoked, it
 * registers each callback on the owner's _panelLeagueEventFilter. It only registers them; none of
 * the callbacks runs during this call.
 */
namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Runs first in the gold medal sequence: each callback is bound, once, to the panel event
	/// named after it, so the profile timeline drives them in its own order.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_goldMedalAnimation_248__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_goldMedalAnimation_248__Fun(global::haxe.lang.Function showProfilePopupCallback, global::haxe.lang.Function showProfileGlowCallback, global::haxe.lang.Function profileShownCallback, global::haxe.lang.Function hideProfilePopupCallback, global::haxe.lang.Function changeMedalsAmountCallback, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.showProfilePopupCallback = showProfilePopupCallback;
			this.showProfileGlowCallback = showProfileGlowCallback;
			this.profileShownCallback = profileShownCallback;
			this.hideProfilePopupCallback = hideProfilePopupCallback;
			this.changeMedalsAmountCallback = changeMedalsAmountCallback;
			this.owner = owner;
		}
		
		
		/// <summary>
		/// The event names are fixed strings, so a callback is reached only if the panel sends its
		/// event under exactly that name.
		/// </summary>
		public override object __hx_invoke0_o() {
			this.owner._panelLeagueEventFilter.addOnceEventListener("showProfilePopup", this.showProfilePopupCallback);
			this.owner._panelLeagueEventFilter.addOnceEventListener("showProfileGlow", this.showProfileGlowCallback);
			this.owner._panelLeagueEventFilter.addOnceEventListener("profileShown", this.profileShownCallback);
			this.owner._panelLeagueEventFilter.addOnceEventListener("hideProfilePopup", this.hideProfilePopupCallback);
			this.owner._panelLeagueEventFilter.addOnceEventListener("changeMedalsAmount", this.changeMedalsAmountCallback);
			return default(object);
		}
		
		
		/// <summary>
		/// Callbacks are stored as given; nothing here checks them for null.
		/// </summary>
		public global::haxe.lang.Function showProfilePopupCallback;
		
		public global::haxe.lang.Function showProfileGlowCallback;
		
		public global::haxe.lang.Function profileShownCallback;
		
		public global::haxe.lang.Function hideProfilePopupCallback;
		
		public global::haxe.lang.Function changeMedalsAmountCallback;
		
		/// <summary>
		/// The filter is read from owner when this function runs, not when it is built, so
		/// whichever filter is present at that moment gets the listeners.
		/// </summary>
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
