namespace lorvinor.gametable
{
	/// <summary>
	/// The user's own player at the table: whether it is their turn, the live actions offered for
	/// it, the last action they made, and the signal their win animation starts on.
	/// </summary>
	public class PlayerModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.gametable.players.IPlayerModel
	{
		public PlayerModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerModel()
		{
			global::lorvinor.gametable.PlayerModel.__hx_ctor_pf_gametable_PlayerModel(this);
		}
		
		
		public static void __hx_ctor_pf_gametable_PlayerModel(global::lorvinor.gametable.PlayerModel __hx_this)
		{
			__hx_this.isTurn = false;
			__hx_this.availableActions = new global::Array<int>(new int[]{});
			__hx_this.lastActionId = 0;
			__hx_this.winAnimationStarted = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public bool isTurn;
		
		public global::Array<int> availableActions;
		
		public int lastActionId;
		
		public global::momo.signals.SignalBase0 winAnimationStarted;
		
		/// <summary>
		/// Live actions on offer start the user's turn; an offer of pending actions only leaves
		/// the turn as it is.
		/// </summary>
		public virtual void updateActions(global::lorvinor.data.dto.OptionalActionsDTO actionsInfo)
		{
			if (( ( ( actionsInfo.Actions != null ) && ( actionsInfo.Actions.length > 0 ) ) && ! (this.isTurn) ))
			{
				this.startTurn(actionsInfo.Actions);
			}
			
		}
		
		
		public virtual void startTurn(global::Array<int> actions)
		{
			this.isTurn = true;
			this.lastActionId = 0;
			this.availableActions = actions.map<int>((global::lorvinor.gametable.PlayerModel_startTurn_55__Fun.__hx_current = ( global::lorvinor.gametable.PlayerModel_startTurn_55__Fun.__hx_current ?? new global::lorvinor.gametable.PlayerModel_startTurn_55__Fun() )));
		}
		
		
		public virtual void onPlayerDidAction(int actionId)
		{
			this.lastActionId = actionId;
		}
		
		
		/// <summary>
		/// The user's turn controls are done with; the turn is over.
		/// </summary>
		public virtual void requestFinish()
		{
			this.isTurn = false;
			this.availableActions = new global::Array<int>(new int[]{});
		}
		
		
		public virtual void turnExpired()
		{
			this.requestFinish();
		}
	}
}
