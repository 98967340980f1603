/*
 * Tracks a player's pre-selected poker action and decides when it can be played automatically
 * against the actions currently offered. setAvailableUserActions takes each new
 * OptionalActionsDTO, rebuilds the lists of selectable action ids and raise amounts, then either
 * clears the pending choice or processes it. setPendingAction stores a new choice and processes it
 * at once only when the last update did not change the round status. processPendingAction calls
 * checkForAutoAction only while live actions exist; that method maps the pending id to an action
 * id and amount in autoActionId and autoActionAmount. Separate fields record a locally played
 * action, and the remaining overrides expose all state to Haxe dynamic field access.
 */
using System;
using haxe.lang;
namespace lorvinor.logic{
	public class PokerActionsHelper : haxe.lang.HxObject
	{
		public PokerActionsHelper(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PokerActionsHelper()
		{
			lorvinor.logic.PokerActionsHelper.__hx_ctor_pf_logic_PokerActionsHelper(this);
		}
		
		
		/// <summary>
		/// Zeroes the pending, auto and last-made fields. _optionalActions and both lists stay null
		/// until setAvailableUserActions assigns them.
		/// </summary>
		public static   void __hx_ctor_pf_logic_PokerActionsHelper(lorvinor.logic.PokerActionsHelper __hx_this)
		{
			__hx_this.lastMadeActionAmount = default;
			__hx_this.lastMadeActionId = default(int);
			__hx_this.fakeActionPlayed = default;
			__hx_this.autoActionAmount = default;
			__hx_this.autoActionId = default(int);
			__hx_this.pendingActionAmount = default;
			__hx_this.pendingActionId = default(int);
			__hx_this._isAutoActionPossible = default;
		}
		
		
		/// <summary>
		/// Set to the inverse of roundStatusChanged on every setAvailableUserActions call. It stays
		/// false until that first call, so setPendingAction only stores a choice before then.
		/// </summary>
		public bool _isAutoActionPossible;
		
		public lorvinor.data.dto.OptionalActionsDTO _optionalActions;
		
		/// <summary>
		/// Ids the player may pre-select: the DTO's DelayedActions followed by each raise option's
		/// actionId that is not already present.
		/// </summary>
		public global::Array<int> _availablePendingActions;
		
		/// <summary>
		/// One amount for every raise option, in DTO order, with duplicates kept;
		/// checkForAutoAction and the 7/8 check look up pendingActionAmount here by exact equality.
		/// </summary>
		public global::Array<double> _availableRaiseAmounts;
		
		/// <summary>
		/// True only when the DTO, its Actions array and at least one element are all present.
		/// </summary>
		public virtual   bool get_hasLiveActions()
		{
			return this._optionalActions != default(lorvinor.data.dto.OptionalActionsDTO) && this._optionalActions.Actions != default(global::Array) && this._optionalActions.Actions.length > 0;
		}
		
		
		/// <summary>
		/// Expects a non-null optionalActions, because DelayedActions is read from it without a
		/// check. Both lists are replaced by fresh arrays here, so nothing from the previous update
		/// carries over. For example, DelayedActions [1, 4] with raise options (7, 50) and (7, 100)
		/// gives pending ids [1, 4, 7] and amounts [50, 100].
		/// </summary>
		public virtual   void setAvailableUserActions(lorvinor.data.dto.OptionalActionsDTO optionalActions, bool roundStatusChanged)
		{
			this._optionalActions = optionalActions;
			this._isAutoActionPossible = ! (roundStatusChanged);
			this._availablePendingActions = new global::Array<int>(new int[]{});
			this._availableRaiseAmounts = new global::Array<double>(new double[]{});
			if (optionalActions.DelayedActions != default(global::Array))
			{
				this._availablePendingActions = this._availablePendingActions.concat(optionalActions.DelayedActions);
			}
			
			if (optionalActions.RaiseOptions != default(global::Array) && optionalActions.RaiseOptions.length > 0)
			{
				{
					int _g = 0;
					global::Array<object> _g1 = optionalActions.RaiseOptions;
					
					while (_g < _g1.length)
					{
						lorvinor.data.dto.RaiseOptionDataDto raiseOption = ((lorvinor.data.dto.RaiseOptionDataDto) (_g1[_g]) );
						_g++;
						// The de-duplication applies only to the id list. Amounts are pushed for
						// every option, so two options that share an id still contribute two
						// amounts.
						if (this._availablePendingActions.indexOf(raiseOption.actionId, default(haxe.lang.Null<int>)) < 0)
						{
							this._availablePendingActions.push(raiseOption.actionId);
						}
						
						this._availableRaiseAmounts.push(raiseOption.amount);
					}
					
				}
				
			}
			
			// A pending 1 that is no longer offered moves to 2 if 2 is offered, otherwise to 3. If
			// neither is offered it stays 1 and the keep test below decides whether it is cleared.
			if (this.pendingActionId == 1)
			{
				if (this._availablePendingActions.indexOf(this.pendingActionId, default(haxe.lang.Null<int>)) < 0)
				{
					if (this._availablePendingActions.indexOf(2, default(haxe.lang.Null<int>)) >= 0)
					{
						this.pendingActionId = 2;
					}
					else if (this._availablePendingActions.indexOf(3, default(haxe.lang.Null<int>)) >= 0)
					{
						this.pendingActionId = 3;
					}
					
				}
				
			}
			
			bool shouldClearPendingActionId = false;
			if (this.pendingActionId == 7 || this.pendingActionId == 8)
			{
				// A pending 7 or 8 is only valid at an amount still on offer. For example, a
				// pending amount of 75 against [50, 100] marks the choice for clearing unless live
				// actions keep it.
				shouldClearPendingActionId = this._availableRaiseAmounts.indexOf(this.pendingActionAmount, default(haxe.lang.Null<int>)) < 0;
			}
			
			// When live Actions are present the choice is always kept and processed. A null
			// Actions array counts as no live actions.
			bool keepPendingAction = ( ! (shouldClearPendingActionId) && this._availablePendingActions.indexOf(this.pendingActionId, default(haxe.lang.Null<int>)) >= 0 ) || this.get_hasLiveActions();
			// A changed round status resets the choice even when keepPendingAction is true, so
			// live actions do not protect it in that case.
			if (! (keepPendingAction) || roundStatusChanged)
			{
				lorvinor.log.PFLog.d("resetPendingAction", default(haxe.lang.Null<double>), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setAvailableUserActions", "lorvinor.logic.PokerActionsHelper", "PokerActionsHelper.hx"}, new int[]{1981972957}, new double[]{70.0}));
				this.resetPendingAction();
			}
			else
			{
				lorvinor.log.PFLog.d("processPendingAction", default(haxe.lang.Null<double>), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setAvailableUserActions", "lorvinor.logic.PokerActionsHelper", "PokerActionsHelper.hx"}, new int[]{1981972957}, new double[]{74.0}));
				this.processPendingAction();
			}
			
		}
		
		
		/// <summary>
		/// Replaces any earlier choice. The boolean result of processPendingAction is not kept
		/// here, so callers read autoActionId to learn the outcome.
		/// </summary>
		public virtual   void setPendingAction(int actionId, double amount)
		{
			this.pendingActionId = actionId;
			this.pendingActionAmount = amount;
			if (this._isAutoActionPossible)
			{
				this.processPendingAction();
			}
			
		}
		
		
		/// <summary>
		/// With a pending id and live actions, delegates to checkForAutoAction with the DTO's
		/// CurrentCallAmount and MaximumRaise. Without live actions, it drops a pending id that is
		/// no longer selectable. When pendingActionId is 0 nothing is recomputed, so autoActionId
		/// and autoActionAmount keep whatever an earlier call set.
		/// </summary>
		public virtual   bool processPendingAction()
		{
			bool hasAutoAction = false;
			if (this.pendingActionId > 0)
			{
				bool doesNotContains = this._availablePendingActions.indexOf(this.pendingActionId, default(haxe.lang.Null<int>)) < 0;
				if (this.get_hasLiveActions())
				{
					hasAutoAction = this.checkForAutoAction(this._optionalActions.Actions, this._availableRaiseAmounts, this._optionalActions.CurrentCallAmount, this._optionalActions.MaximumRaise);
				}
				else
				{
					if (doesNotContains)
					{
						this.resetPendingAction();
					}
					
				}
				
			}
			
			lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("auto-action: ", global::Std.@string(hasAutoAction)), default(haxe.lang.Null<double>), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processPendingAction", "lorvinor.logic.PokerActionsHelper", "PokerActionsHelper.hx"}, new int[]{1981972957}, new double[]{100.0}));
			return hasAutoAction;
		}
		
		
		/// <summary>
		/// Zero means no choice; processPendingAction acts only on values above 0.
		/// </summary>
		public int pendingActionId;
		
		public double pendingActionAmount;
		
		public int autoActionId;
		
		public double autoActionAmount;
		
		/// <summary>
		/// This field and the two lastMade fields below are set only by setFakeAction and cleared
		/// only by resetFakeAction; no other method here reads them.
		/// </summary>
		public bool fakeActionPlayed;
		
		public int lastMadeActionId;
		
		public double lastMadeActionAmount;
		
		/// <summary>
		/// Clears the auto fields first, so a case that matches nothing leaves autoActionId at 0
		/// and the result false. Each case checks availableActions in a fixed order and takes the
		/// first id found. For example, a pending 5 yields 1 if offered, otherwise 2 at callAmount,
		/// otherwise 5 at maxRaiseAmount. Ids chosen without an amount keep autoActionAmount at 0.
		/// </summary>
		public virtual   bool checkForAutoAction(global::Array<int> availableActions, global::Array<double> availableRaiseAmounts, double callAmount, double maxRaiseAmount)
		{
			this.autoActionId = default(int);
			this.autoActionAmount = default;
			{
				int _g = this.pendingActionId;
				
				switch (_g)
				{
					case 1:
					{
						if (availableActions.indexOf(1, default(haxe.lang.Null<int>)) >= 0)
						{
							this.autoActionId = 1;
						}
						else if (availableActions.indexOf(4, default(haxe.lang.Null<int>)) >= 0)
						{
							this.autoActionId = 4;
						}
						
						break;
					}
					
					
					case 2:
					{
						if (availableActions.indexOf(1, default(haxe.lang.Null<int>)) >= 0)
						{
							this.autoActionId = 1;
						}
						
						break;
					}
					
					
					case 3:
					{
						if (availableActions.indexOf(4, default(haxe.lang.Null<int>)) >= 0)
						{
							this.autoActionId = 4;
						}
						
						break;
					}
					
					
					// Fires only when the call amount still equals the amount stored with the
					// choice. With a pending amount of 20, a call amount of 20 yields 2 at 20,
					// while a call amount of 40 yields nothing.
					case 4:
					{
						if (callAmount == this.pendingActionAmount)
						{
							if (availableActions.indexOf(2, default(haxe.lang.Null<int>)) >= 0)
							{
								this.autoActionId = 2;
								this.autoActionAmount = callAmount;
							}
							
						}
						
						break;
					}
					
					
					case 5:
					{
						if (availableActions.indexOf(1, default(haxe.lang.Null<int>)) >= 0)
						{
							this.autoActionId = 1;
						}
						else if (availableActions.indexOf(2, default(haxe.lang.Null<int>)) >= 0)
						{
							this.autoActionId = 2;
							this.autoActionAmount = callAmount;
						}
						else if (availableActions.indexOf(5, default(haxe.lang.Null<int>)) >= 0)
						{
							this.autoActionId = 5;
							this.autoActionAmount = maxRaiseAmount;
						}
						
						break;
					}
					
					
					// Any one of 5, 3 or 9 being offered is enough; the result is always 5 at
					// maxRaiseAmount.
					case 6:
					{
						if (((availableActions.indexOf(5, default(haxe.lang.Null<int>)) >= 0 || availableActions.indexOf(3, default(haxe.lang.Null<int>)) >= 0) || availableActions.indexOf(9, default(haxe.lang.Null<int>)) >= 0))
						{
							this.autoActionId = 5;
							this.autoActionAmount = maxRaiseAmount;
						}
						
						break;
					}
					
					
					// Cases 7 and 8 both require the exact pending amount to be in
					// availableRaiseAmounts; they differ only in which offered id they check for
					// and return (3 or 9).
					case 7:
					{
						if (availableActions.indexOf(3, default(haxe.lang.Null<int>)) >= 0)
						{
							if (availableRaiseAmounts.indexOf(( this.pendingActionAmount ), default(haxe.lang.Null<int>)) >= 0)
							{
								this.autoActionId = 3;
								this.autoActionAmount = this.pendingActionAmount;
							}
							
						}
						
						break;
					}
					
					
					case 8:
					{
						if (availableActions.indexOf(9, default(haxe.lang.Null<int>)) >= 0)
						{
							if (availableRaiseAmounts.indexOf(( this.pendingActionAmount ), default(haxe.lang.Null<int>)) >= 0)
							{
								this.autoActionId = 9;
								this.autoActionAmount = this.pendingActionAmount;
							}
							
						}
						
						break;
					}
					
					
					default:
					{
						this.autoActionId = 0;
						break;
					}
					
				}
				
			}
			
			return this.autoActionId > 0;
		}
		
		
		/// <summary>
		/// Records an action as already played, together with its id and amount, and sets the flag.
		/// </summary>
		public virtual   void setFakeAction(int actionId, double actionAmount)
		{
			this.fakeActionPlayed = true;
			this.lastMadeActionId = actionId;
			this.lastMadeActionAmount = actionAmount;
		}
		
		
		public virtual   void resetPendingAction()
		{
			this.pendingActionId = default(int);
			this.pendingActionAmount = default;
		}
		
		
		public virtual   void resetAutoAction()
		{
			this.autoActionId = default(int);
			this.autoActionAmount = default;
		}
		
		
		public virtual   void resetFakeAction()
		{
			this.fakeActionPlayed = default;
			this.lastMadeActionId = default(int);
			this.lastMadeActionAmount = default;
		}
		
		
		/// <summary>
		/// Typed numeric write path covering only the double and int fields. Int fields are
		/// truncated by the cast, so writing 3.9 to pendingActionId stores 3. fakeActionPlayed is
		/// not handled here, so its hash goes to the base class on this path.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 106187801:
				{
					this.lastMadeActionAmount = ((double) (value) );
					return value;
				}
				
				
				case 917840284:
				{
					this.lastMadeActionId = ((int) (value) );
					return value;
				}
				
				
				case 1750107197:
				{
					this.autoActionAmount = ((double) (value) );
					return value;
				}
				
				
				case 576812992:
				{
					this.autoActionId = ((int) (value) );
					return value;
				}
				
				
				case 1072429349:
				{
					this.pendingActionAmount = ((double) (value) );
					return value;
				}
				
				
				case 957765800:
				{
					this.pendingActionId = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 106187801:
				{
					this.lastMadeActionAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 917840284:
				{
					this.lastMadeActionId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 2041699038:
				{
					this.fakeActionPlayed = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1750107197:
				{
					this.autoActionAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 576812992:
				{
					this.autoActionId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1072429349:
				{
					this.pendingActionAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 957765800:
				{
					this.pendingActionId = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 693030073:
				{
					this._availableRaiseAmounts = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 29664144:
				{
					this._availablePendingActions = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 55649407:
				{
					this._isAutoActionPossible = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 104526526:
				{
					this._optionalActions = ((lorvinor.data.dto.OptionalActionsDTO) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic reads: method hashes return bound closures and field hashes return current
		/// values. The hasLiveActions hash is computed on each read through get_hasLiveActions,
		/// because no field stores it.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1844711386:
				{
					return new global::haxe.lang.Closure(this, "resetFakeAction", 1844711386);
				}
				
				
				case 1241027380:
				{
					return new global::haxe.lang.Closure(this, "resetAutoAction", 1241027380);
				}
				
				
				case 724136990:
				{
					return new global::haxe.lang.Closure(this, "resetPendingAction", 724136990);
				}
				
				
				case 1199900525:
				{
					return new global::haxe.lang.Closure(this, "setFakeAction", 1199900525);
				}
				
				
				case 1373927174:
				{
					return new global::haxe.lang.Closure(this, "checkForAutoAction", 1373927174);
				}
				
				
				case 2019833726:
				{
					return new global::haxe.lang.Closure(this, "processPendingAction", 2019833726);
				}
				
				
				case 1349991019:
				{
					return new global::haxe.lang.Closure(this, "setPendingAction", 1349991019);
				}
				
				
				case 2115083883:
				{
					return new global::haxe.lang.Closure(this, "setAvailableUserActions", 2115083883);
				}
				
				
				case 1244734976:
				{
					return new global::haxe.lang.Closure(this, "get_hasLiveActions", 1244734976);
				}
				
				
				case 106187801:
				{
					return this.lastMadeActionAmount;
				}
				
				
				case 917840284:
				{
					return this.lastMadeActionId;
				}
				
				
				case 2041699038:
				{
					return this.fakeActionPlayed;
				}
				
				
				case 1750107197:
				{
					return this.autoActionAmount;
				}
				
				
				case 576812992:
				{
					return this.autoActionId;
				}
				
				
				case 1072429349:
				{
					return this.pendingActionAmount;
				}
				
				
				case 957765800:
				{
					return this.pendingActionId;
				}
				
				
				case 781665591:
				{
					return this.get_hasLiveActions();
				}
				
				
				case 693030073:
				{
					return this._availableRaiseAmounts;
				}
				
				
				case 29664144:
				{
					return this._availablePendingActions;
				}
				
				
				case 55649407:
				{
					return this._isAutoActionPossible;
				}
				
				
				case 104526526:
				{
					return this._optionalActions;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Typed numeric read path; int fields are widened to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 106187801:
				{
					return this.lastMadeActionAmount;
				}
				
				
				case 917840284:
				{
					return ((double) (this.lastMadeActionId) );
				}
				
				
				case 1750107197:
				{
					return this.autoActionAmount;
				}
				
				
				case 576812992:
				{
					return ((double) (this.autoActionId) );
				}
				
				
				case 1072429349:
				{
					return this.pendingActionAmount;
				}
				
				
				case 957765800:
				{
					return ((double) (this.pendingActionId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic calls with arguments converted from dynargs. Methods that return nothing break
		/// out of the switch and end with the null return at the bottom.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1844711386:
				{
					this.resetFakeAction();
					break;
				}
				
				
				case 1241027380:
				{
					this.resetAutoAction();
					break;
				}
				
				
				case 724136990:
				{
					this.resetPendingAction();
					break;
				}
				
				
				case 1199900525:
				{
					this.setFakeAction(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 1373927174:
				{
					return this.checkForAutoAction(((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (dynargs[0]) ))) ), ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (dynargs[1]) ))) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ));
				}
				
				
				case 2019833726:
				{
					return this.processPendingAction();
				}
				
				
				case 1349991019:
				{
					this.setPendingAction(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 2115083883:
				{
					this.setAvailableUserActions(((lorvinor.data.dto.OptionalActionsDTO) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
				
				
				case 1244734976:
				{
					return this.get_hasLiveActions();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Reports hasLiveActions among the field names even though its value is computed, then
		/// appends the base class's names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("lastMadeActionAmount");
			baseArr.push("lastMadeActionId");
			baseArr.push("fakeActionPlayed");
			baseArr.push("autoActionAmount");
			baseArr.push("autoActionId");
			baseArr.push("pendingActionAmount");
			baseArr.push("pendingActionId");
			baseArr.push("hasLiveActions");
			baseArr.push("_availableRaiseAmounts");
			baseArr.push("_availablePendingActions");
			baseArr.push("_isAutoActionPossible");
			baseArr.push("_optionalActions");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
