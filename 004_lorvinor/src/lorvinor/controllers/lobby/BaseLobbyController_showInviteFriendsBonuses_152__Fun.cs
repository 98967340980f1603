/*
 * This is the loop body of showInviteFriendsBonuses, written as a function that runs again through
 * continuations instead of a loop. The iterator, the current-bonus cell and the self reference are
 * shared by every round, so each round advances the same iterator. With two bonuses it runs three
 * times: two popups, then the empty check.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// One step of showInviteFriendsBonuses: the next bonus of the iterator is shown in its popup,
	/// and the popup's end runs this step again; with no bonus left, showNextBonus ends the
	/// returned task.
	/// </summary>
	public class BaseLobbyController_showInviteFriendsBonuses_152__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_showInviteFriendsBonuses_152__Fun(global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto[] activeBonusData, global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult, object bonusDescIt, global::haxe.lang.Function showNextBonus, global::haxe.lang.Function[] showNextBonus2) : base(0, 0)
		{
			this.activeBonusData = activeBonusData;
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
			this.bonusDescIt = bonusDescIt;
			this.showNextBonus = showNextBonus;
			this.showNextBonus2 = showNextBonus2;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// bonusDescIt is stored as object and cast back to the array iterator on each round.
			global::_Array.ArrayIterator<object> bonuses = ((global::_Array.ArrayIterator<object>) (this.bonusDescIt) );
			// When the iterator is exhausted, control passes to showNextBonus and no popup is
			// opened.
			if ( ! (bonuses.hasNext()) )
			{
				this.showNextBonus.__hx_invoke0_o();
				return null;
			}
			
			// activeBonusData is a one-element array used as a shared cell for the bonus being
			// shown. Each round overwrites index 0.
			this.activeBonusData[0] = ((global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto) (bonuses.next()) );
			global::hxasync.Task<global::Unit> awaiter = this._gthis.showSingleInviteBonus(this.activeBonusData[0]).getAwaiter();
			// showInviteFriendsBonuses_33__Fun starts the next round through showNextBonus2 when
			// the popup task succeeds. showInviteFriendsBonuses_39__Fun catches errors thrown
			// inside it.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_showInviteFriendsBonuses_33__Fun(this.showNextBonus2, this.setExceptionResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_showInviteFriendsBonuses_39__Fun(this.setExceptionResult), null, null);
			return null;
		}
		
		
		public global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto[] activeBonusData;
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
		public object bonusDescIt;
		
		public global::haxe.lang.Function showNextBonus;
		
		/// <summary>
		/// This is a one-element array, so the function in slot 0 is read when a popup ends,
		/// whatever was stored there after construction.
		/// </summary>
		public global::haxe.lang.Function[] showNextBonus2;
		
	}
}
