namespace lorvinor.gametable
{
	/// <summary>
	/// The seats are set up: the raise bar, the side and bottom chat lists, the community card
	/// holders and the pot chips are taken from the view, and the containers are ready.
	/// </summary>
	public class GameTableViewController_setupContainers_33__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_setupContainers_33__Fun(global::lorvinor.gametable.GameTableViewController _gthis, global::haxe.lang.Function throwException, global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO, global::haxe.lang.Function throwException_546) : base(1, 0)
		{
			this._gthis = _gthis;
			this.throwException = throwException;
			this.tcs_sourceXO = tcs_sourceXO;
			this.throwException_546 = throwException_546;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.throwException.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::heat.views.lobby.games.SceneView view = this._gthis.view;
			this._gthis.raiseBarControl = new global::lorvinor.presenters.RaiseBarControl(view.raiseBar, this._gthis._gameTableSounds, this._gthis._formatter, this._gthis._analyticsTracker);
			// The write line of the side chat is offered only when the config allows custom chat.
			this._gthis._chatList = new global::lorvinor.presenters.chat.ChatListView(view, this._gthis._uiFactory, this._gthis._keyboardTracker, this._gthis._projectConfig.isCustomChatEnabled());
			this._gthis._bottomChatList = new global::lorvinor.presenters.BottomChatView(view);
			this._gthis._communityCardHolders = new global::Array<object>(new object[]{view.tableCard0, view.tableCard1, view.tableCard2, view.tableCard3, view.tableCard4});
			this._gthis._potChips = new global::Array<object>(new object[]{view.chip0, view.chip1, view.chip2});
			this.tcs_sourceXO.setResult(null);
			
			return null;
		}
		
		
		public global::lorvinor.gametable.GameTableViewController _gthis;
		
		public global::haxe.lang.Function throwException;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs_sourceXO;
		
		public global::haxe.lang.Function throwException_546;
		
	}
}
