/*
 * Closures that the table view controller hands to its animation code. The zero-argument ones keep
 * the controller in _gthis and act on it only when invoked. The one-argument ones take a card view
 * or a seat controller and return what that object's own hide or reset method returns. They read
 * their argument from the dynamic slot, and fall back to the boxed float slot when the dynamic
 * slot is undefined.
 */
namespace lorvinor.gametable
{
	public class GameTableViewController_showBottomChatPanelAction_1849__Fun : haxe.lang.Function
	{
		public GameTableViewController_showBottomChatPanelAction_1849__Fun(global::lorvinor.gametable.GameTableViewController _gthis, int __temp_duration123) : base(0, 0)
		{
			this._gthis = _gthis;
			this.__temp_duration123 = __temp_duration123;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.showBottomChat();
			// A duration of zero or less schedules no hide, so the bottom chat stays up until
			// something else hides it. For example, 3000 calls hideBottomChat on the controller
			// once the timer fires, 3000 milliseconds later.
			if (( this.__temp_duration123 > 0 ))
			{
				// The closure names hideBottomChat by string, so the method is looked up on the
				// controller only when the timer fires.
				haxe.Timer.delay(new haxe.lang.Closure(this._gthis, "hideBottomChat", 1446789829), this.__temp_duration123);
			}
			
			// The event is tracked whether or not a hide was scheduled.
			this._gthis._analyticsTracker.trackEvent("GameScene_BottomChatPopup_Appeared", null, default(global::haxe.lang.Null<int>));
			return default(object);
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
		public int __temp_duration123;
		
	}
	
	
	public class GameTableViewController_resetTableStateForNewRoundAnimation_1863__Fun : haxe.lang.Function
	{
		public GameTableViewController_resetTableStateForNewRoundAnimation_1863__Fun(global::lorvinor.gametable.GameTableViewController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The reset action is built only when this closure runs, so it sees the table as it is
			// at that point in the sequence.
			return this._gthis.resetTableStateForNewRoundAction();
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
	}
	
	
	public class GameTableViewController_hideCommunityCardsAnimations_1886__Fun : haxe.lang.Function
	{
		public GameTableViewController_hideCommunityCardsAnimations_1886__Fun() : base(1, 0)
		{
		}
		
		
		public static global::lorvinor.gametable.GameTableViewController_hideCommunityCardsAnimations_1886__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.presenters.GameTableCardView c = ( (global::lorvinor.presenters.GameTableCardView) (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined)) ? ((global::lorvinor.presenters.GameTableCardView) (((global::lorvinor.presenters.GameTableCardView) (((object) (__fn_float1)))) )) : ((global::lorvinor.presenters.GameTableCardView) (__fn_dyn1)) )) );
			global::lorvinor.presenters.GameTableCardView _gthis = c;
			return _gthis.hideAnimation();
		}
		
		
	}
	
	
	public class GameTableViewController_resetPlayersAminations_1907__Fun : haxe.lang.Function
	{
		public GameTableViewController_resetPlayersAminations_1907__Fun() : base(1, 0)
		{
		}
		
		
		public static global::lorvinor.gametable.GameTableViewController_resetPlayersAminations_1907__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.gametable.players.IPlayerViewController pc = ( (global::lorvinor.gametable.players.IPlayerViewController) (( __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined)) ? ((global::lorvinor.gametable.players.IPlayerViewController) (((global::lorvinor.gametable.players.IPlayerViewController) (((object) (__fn_float1)))) )) : ((global::lorvinor.gametable.players.IPlayerViewController) (__fn_dyn1)) )) );
			global::lorvinor.gametable.players.IPlayerViewController _gthis = pc;
			return _gthis.resetStateAnimation();
		}
		
		
	}
}
