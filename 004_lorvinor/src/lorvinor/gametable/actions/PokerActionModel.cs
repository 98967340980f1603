namespace lorvinor.gametable.actions
{
	/// <summary>
	/// What one action control of the table shows. The table hands it an internal id: a live
	/// action id (1 to 9), or a pending action id plus 10. A live action shows as a button, a
	/// pending one as a pre-select checkbox. selectedIndex is the checked choice: 0 for the
	/// control's own checkbox, or the index of the checked raise option; -1 when none is checked.
	/// </summary>
	public class PokerActionModel : global::haxe.lang.HxObject
	{
		public PokerActionModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PokerActionModel()
		{
			global::lorvinor.gametable.actions.PokerActionModel.__hx_ctor_pf_gametable_actions_PokerActionModel(this);
		}
		
		
		public static void __hx_ctor_pf_gametable_actions_PokerActionModel(global::lorvinor.gametable.actions.PokerActionModel __hx_this)
		{
			__hx_this.actionId = 0;
			__hx_this.actionAmount = 0.0;
			__hx_this.actionName = "";
			__hx_this.isPending = false;
			__hx_this.disabled = false;
			__hx_this.displayAmount = false;
			__hx_this.selectedIndex = -1;
		}
		
		
		public int actionId;
		
		public double actionAmount;
		
		public string actionName;
		
		public bool isPending;
		
		public bool disabled;
		
		public bool displayAmount;
		
		public int selectedIndex;
		
		public global::Array<object> raiseOptions;
		
		public virtual bool get_hasRaiseOptions()
		{
			return ( ( this.raiseOptions != null ) && ( this.raiseOptions.length > 0 ) );
		}
		
		
		/// <summary>
		/// Returns whether the control has to change what it shows (another action, amount or set
		/// of raise options); the checked choice is worked out again in any case.
		/// </summary>
		public virtual bool update(int internalId, double actionAmount, int selectedPendingActionId, double selectedPendingActionAmount, global::Array<object> raiseOptions)
		{
			bool pending = ( internalId > 10 );
			int id = ( pending ? ( internalId - 10 ) : internalId );
			bool changed = ( ( ( ( id != this.actionId ) || ( pending != this.isPending ) ) || ( actionAmount != this.actionAmount ) ) || ! (this.sameRaiseOptions(raiseOptions)) );
			this.actionId = id;
			this.isPending = pending;
			this.actionAmount = actionAmount;
			this.raiseOptions = raiseOptions;
			this.actionName = ( pending ? global::lorvinor.utils.GameUtils.parsePendingAction(id) : global::lorvinor.utils.GameUtils.parseLiveAction(id) );
			this.displayAmount = ( actionAmount > 0 );
			this.selectedIndex = -1;
			if (pending)
			{
				if (this.get_hasRaiseOptions())
				{
					int i = 0;
					while (( i < this.raiseOptions.length ))
					{
						global::lorvinor.data.dto.RaiseOptionDataDto option = ((global::lorvinor.data.dto.RaiseOptionDataDto) (this.raiseOptions[i]) );
						if (( ( option.actionId == selectedPendingActionId ) && ( option.amount == selectedPendingActionAmount ) ))
						{
							this.selectedIndex = i;
							break;
						}
						
						++i;
					}
					
				}
				else if (( ( selectedPendingActionId == id ) && ( ( actionAmount == 0 ) || ( selectedPendingActionAmount == actionAmount ) ) ))
				{
					this.selectedIndex = 0;
				}
				
			}
			
			return changed;
		}
		
		
		public virtual bool sameRaiseOptions(global::Array<object> options)
		{
			if (( ( this.raiseOptions == null ) || ( options == null ) ))
			{
				return ( this.raiseOptions == options );
			}
			
			if (( this.raiseOptions.length != options.length ))
			{
				return false;
			}
			
			int i = 0;
			while (( i < options.length ))
			{
				global::lorvinor.data.dto.RaiseOptionDataDto a = ((global::lorvinor.data.dto.RaiseOptionDataDto) (this.raiseOptions[i]) );
				global::lorvinor.data.dto.RaiseOptionDataDto b = ((global::lorvinor.data.dto.RaiseOptionDataDto) (options[i]) );
				if (( ( a.actionId != b.actionId ) || ( a.amount != b.amount ) ))
				{
					return false;
				}
				
				++i;
			}
			
			return true;
		}
	}
}
