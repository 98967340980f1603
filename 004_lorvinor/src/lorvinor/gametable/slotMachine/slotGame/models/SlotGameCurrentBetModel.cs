/*
 * Keeps a nonempty list of bets and an index into it. Callers can step the index up or down with
 * wraparound, jump to either end, or reset it for free spins. A single flag gates the manual
 * moves. enableBetChanging and disableBetChanging flip that flag and announce through
 * betUpAvailabilityChanged and betDownAvailabilityChanged only when the computed availability
 * actually changes. Index moves emit currentBetChanged, so listeners read currentBet after that
 * signal. The constructor taking bets and an index must run first because it creates the signals
 * and checks the inputs; the remaining overrides expose the same fields and methods to dynamic
 * lookup by name hash.
 */
using System;
using haxe.lang;
using momo.cs.errors;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameCurrentBetModel : HxObject, hxautofac.IInjectable, ISlotGameCurrentBetModel
	{
		/// <summary>
		/// Runs once before the type is first used: it sets the free spin index to 1 and fetches
		/// one shared logger, named after the class, for all instances.
		/// </summary>
		static SlotGameCurrentBetModel()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel.DEFAULT_FREE_SPIN_BET_INDEX = 1;
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel._log = global::xlog.LogManager.get_instance().getLogger("SlotGameCurrentBetModel", null);
		}
		
		
		/// <summary>
		/// Leaves every field at its default, so _bets and the three signals stay null and the flag
		/// is false; any other member called before they are assigned some other way would fail on
		/// null.
		/// </summary>
		public SlotGameCurrentBetModel(EmptyObject empty) 
		{
		}
		
		
		/// <summary>
		/// Delegates all setup to the static helper below, so the same validation and signal
		/// creation apply.
		/// </summary>
		public SlotGameCurrentBetModel(Array<object> bets, int currentBetIndex) : base()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel.__hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameCurrentBetModel(this, bets, currentBetIndex);
		}
		
		
		/// <summary>
		/// Creates the signals first, then validates; an invalid argument throws a wrapped
		/// ArgumentException or ArgumentOutOfRangeException, and no fields beyond the signals are
		/// assigned.
		/// </summary>
		public static void __hx_ctor_pf_gametable_slotMachine_slotGame_models_SlotGameCurrentBetModel(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel __hx_this, Array<object> bets, int currentBetIndex)
		{
			{
				__hx_this.currentBetChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.betDownAvailabilityChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.betUpAvailabilityChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
				if ((( bets == null ) || ( bets.length == 0 ))) {
					throw HaxeException.wrap(new global::momo.cs.errors.ArgumentException((("" + ("bets")) + " should contain at least 1 item."), default(string), default(global::momo.cs.errors.CsException)));
				}
				
				// Valid indices run from 0 to length minus 1; with three bets, index 3 or -1 is
				// rejected, and the message includes the bets list rendered as a string.
				if (((currentBetIndex < 0) || (currentBetIndex >= bets.length))) {
					throw HaxeException.wrap(new global::momo.cs.errors.ArgumentOutOfRangeException((("" + (("" + (("" + ("currentBetIndex")) + " should be in range of "))) + Std.@string(bets))) + " list.", default(string), default(global::momo.cs.errors.CsException)));
				}
				
				__hx_this._bets = bets;
				__hx_this._currentBetIndex = currentBetIndex;
				// Manual bet changes start enabled.
				__hx_this._isCurrentBetModifiable = true;
			}
		}
		
		
		/// <summary>
		/// Index chosen by setupFreeSpinBet when more than one bet exists; it is assigned in the
		/// static constructor, not here.
		/// </summary>
		public static int DEFAULT_FREE_SPIN_BET_INDEX;
		
		public static global::xlog.Logger _log;
		
		/// <summary>
		/// These three are created by the constructor and emitted with no arguments, so listeners
		/// must query the model for the new state.
		/// </summary>
		public global::momo.signals.SignalBase0 betUpAvailabilityChanged;
		
		public global::momo.signals.SignalBase0 betDownAvailabilityChanged;
		
		public global::momo.signals.SignalBase0 currentBetChanged;
		
		/// <summary>
		/// True only while changing is enabled and at least two bets exist; with one bet there is
		/// nothing to step to, so the result stays false regardless of the flag.
		/// </summary>
		public virtual bool get_isBetUpAvailable()
		{
			return this._isCurrentBetModifiable && this.get__isExistMoreThanOneBet();
		}
		
		
		/// <summary>
		/// Same condition as bet up: because stepping wraps around, moving down is possible
		/// whenever moving up is.
		/// </summary>
		public virtual bool get_isBetDownAvailable()
		{
			return this._isCurrentBetModifiable && this.get__isExistMoreThanOneBet();
		}
		
		
		/// <summary>
		/// Casts the stored element to SlotGameBet, so an element of another type in the list
		/// throws an invalid cast here.
		/// </summary>
		public virtual global::lorvinor.gametable.slotMachine.models.SlotGameBet get_currentBet()
		{
			return ((global::lorvinor.gametable.slotMachine.models.SlotGameBet) (this._bets[this._currentBetIndex]) );
		}
		
		
		/// <summary>
		/// This class never writes the field outside the dynamic setter; get__isExistMoreThanOneBet
		/// derives the answer from _bets on each call, and this field is read only by dynamic
		/// lookup when property handling is off.
		/// </summary>
		public bool _isExistMoreThanOneBet;
		
		public virtual bool get__isExistMoreThanOneBet()
		{
			return this._bets.length > 1;
		}
		
		
		public virtual void enableBetChanging()
		{
			// Logs the call at debug level, passing the method, class and source file names as
			// position info.
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel._log.debug_2(default(global::haxe.lang.Null<int>), "enableBetChanging", default(global::haxe.lang.DynamicObject), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"enableBetChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel", "SlotGameCurrentBetModel.hx"}, new int[]{1981972957}, new double[]{53}));
			// Availability is captured before the flag changes, so the comparison afterwards can
			// tell whether listeners need to hear about it. For example, with one bet both values
			// are false before and after, so enabling emits nothing; with four bets and changing
			// disabled, both flip from false to true and both signals fire.
			bool isBetUpAvailabilityChanged = this.get_isBetUpAvailable();
			bool isBetDownAvailabilityChanged = this.get_isBetDownAvailable();
			this._isCurrentBetModifiable = true;
			if (this.get_isBetUpAvailable() != isBetUpAvailabilityChanged) {
				this.betUpAvailabilityChanged.emit();
			}
			
			if (this.get_isBetDownAvailable() != isBetDownAvailabilityChanged) {
				this.betDownAvailabilityChanged.emit();
			}
		}
		
		
		public virtual void disableBetChanging()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel._log.debug_2(default(global::haxe.lang.Null<int>), "disableBetChanging", default(global::haxe.lang.DynamicObject), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"disableBetChanging", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel", "SlotGameCurrentBetModel.hx"}, new int[]{1981972957}, new double[]{66}));
			// Mirrors enableBetChanging with the flag cleared; calling it when changing is already
			// disabled alters nothing and emits nothing.
			bool isBetUpAvailabilityChanged = this.get_isBetUpAvailable();
			bool isBetDownAvailabilityChanged = this.get_isBetDownAvailable();
			this._isCurrentBetModifiable = false;
			if (this.get_isBetUpAvailable() != isBetUpAvailabilityChanged) {
				this.betUpAvailabilityChanged.emit();
			}
			
			if (this.get_isBetDownAvailable() != isBetDownAvailabilityChanged) {
				this.betDownAvailabilityChanged.emit();
			}
		}
		
		
		public virtual void betUp()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel._log.debug_2(default(global::haxe.lang.Null<int>), "betUp", default(global::haxe.lang.DynamicObject), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"betUp", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel", "SlotGameCurrentBetModel.hx"}, new int[]{1981972957}, new double[]{77}));
			// Throws when changing is disabled or only one bet exists, so callers should check
			// isBetUpAvailable or listen to its signal first.
			if ((!this.get_isBetUpAvailable())) {
				throw HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Unable to bet up. Syncronize with model."));
			}
			
			// Wraps past the top: with three bets, index 2 moves to 0; otherwise the index grows
			// by one. With two or more bets the index always differs afterwards, so the signal
			// reflects a real change.
			if ((this._currentBetIndex == (this._bets.length - 1))) {
				this._currentBetIndex = 0;
			}
			else {
				this._currentBetIndex++;
			}
			
			this.currentBetChanged.emit();
		}
		
		
		public virtual void betDown()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel._log.debug_2(default(global::haxe.lang.Null<int>), "betDown", default(global::haxe.lang.DynamicObject), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"betDown", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel", "SlotGameCurrentBetModel.hx"}, new int[]{1981972957}, new double[]{92}));
			if ((!this.get_isBetDownAvailable())) {
				throw HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Unable to bet down. Syncronize with model."));
			}
			
			// Wraps below the bottom: with three bets, index 0 moves to 2; otherwise the index
			// drops by one.
			if ((this._currentBetIndex == 0)) {
				this._currentBetIndex = (this._bets.length - 1);
			}
			else {
				this._currentBetIndex--;
			}
			
			this.currentBetChanged.emit();
		}
		
		
		public virtual void maxBetUp()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel._log.debug_2(default(global::haxe.lang.Null<int>), "maxBetUp", default(global::haxe.lang.DynamicObject), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"maxBetUp", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel", "SlotGameCurrentBetModel.hx"}, new int[]{1981972957}, new double[]{107}));
			if ((!this.get_isBetUpAvailable())) {
				throw HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Unable to max bet up. Syncronize with model."));
			}
			
			// Jumps to the last bet; if the index is already 4 of 5 bets, nothing changes and no
			// signal fires.
			if ((this._currentBetIndex != (this._bets.length - 1))) {
				this._currentBetIndex = (this._bets.length - 1);
				this.currentBetChanged.emit();
			}
		}
		
		
		public virtual void minBetDown()
		{
			global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel._log.debug_2(default(global::haxe.lang.Null<int>), "minBetDown", default(global::haxe.lang.DynamicObject), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"minBetDown", "lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel", "SlotGameCurrentBetModel.hx"}, new int[]{1981972957}, new double[]{119}));
			// Throws unless changing is enabled and more than one bet exists, which is the
			// condition get_isBetUpAvailable computes.
			if ((!this.get_isBetUpAvailable())) {
				throw HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException("Unable to min bet down. Syncronize with model."));
			}
			
			// Jumps to the first bet and signals only if the index moved.
			if ((this._currentBetIndex != 0)) {
				this._currentBetIndex = 0;
				this.currentBetChanged.emit();
			}
		}
		
		
		/// <summary>
		/// Unlike the other moves, this ignores _isCurrentBetModifiable and emits currentBetChanged
		/// even when the index is unchanged. With five bets the index becomes
		/// DEFAULT_FREE_SPIN_BET_INDEX, that is 1; with a single bet it becomes 0, since index 1
		/// would be out of range.
		/// </summary>
		public virtual void setupFreeSpinBet()
		{
			this._currentBetIndex = ((this._bets.length > 1) ? global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameCurrentBetModel.DEFAULT_FREE_SPIN_BET_INDEX : 0);
			this.currentBetChanged.emit();
		}
		
		
		/// <summary>
		/// Gate for betUp, betDown, maxBetUp and minBetDown, set by the constructor,
		/// enableBetChanging and disableBetChanging.
		/// </summary>
		public bool _isCurrentBetModifiable;
		
		/// <summary>
		/// Kept within 0 to _bets.length minus 1 by the constructor and the stepping methods; the
		/// dynamic setters below write it without range checks.
		/// </summary>
		public int _currentBetIndex;
		
		public Array<object> _bets;
		
		/// <summary>
		/// Assigns a field looked up by its name hash, casting the value to the field's type;
		/// unknown hashes go to the base class. Writes here skip validation and emit no signals, so
		/// setting the index or the flag this way leaves listeners unaware.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked 
			{
				#pragma warning disable 162
				switch (hash)
				{
					case 1948585441:
					{
						this._bets = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (@value) ))) );
						return @value;
					}
					
					
					case 1441277029:
					{
						this._isCurrentBetModifiable = global::haxe.lang.Runtime.toBool(((object) (@value) ));
						return @value;
					}
					
					
					case 1059089371:
					{
						this._currentBetIndex = global::haxe.lang.Runtime.toInt(((object) (@value) ));
						return @value;
					}
					
					
					case 1430335823:
					{
						this._isExistMoreThanOneBet = global::haxe.lang.Runtime.toBool(((object) (@value) ));
						return @value;
					}
					
					
					case 837771580:
					{
						this.currentBetChanged = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1699823302:
					{
						this.betDownAvailabilityChanged = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 302593709:
					{
						this.betUpAvailabilityChanged = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
				}
			}
			#pragma warning restore 162
		}
		
		
		/// <summary>
		/// The numeric write path handles only _currentBetIndex; the double is cast to int, so 2.7
		/// becomes 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked 
			{
				#pragma warning disable 162
				if ((hash == 1059089371)) {
					this._currentBetIndex = ((int) (@value) );
					return @value;
				}
				
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			#pragma warning restore 162
		}
		
		
		/// <summary>
		/// Resolves a name hash to a value: method names yield a Closure bound to this instance,
		/// and stored fields return their current value. currentBet and the two availability names
		/// call their getters, so those results are computed on each lookup.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				#pragma warning disable 162
				switch (hash)
				{
					case 1186232806:
					{
						return new global::haxe.lang.Closure(this, "setupFreeSpinBet", 1186232806);
					}
					
					
					case 180134625:
					{
						return new global::haxe.lang.Closure(this, "minBetDown", 180134625);
					}
					
					
					case 1518143688:
					{
						return new global::haxe.lang.Closure(this, "maxBetUp", 1518143688);
					}
					
					
					case 1157977683:
					{
						return new global::haxe.lang.Closure(this, "betDown", 1157977683);
					}
					
					
					case 811578892:
					{
						return new global::haxe.lang.Closure(this, "betUp", 811578892);
					}
					
					
					case 590940182:
					{
						return new global::haxe.lang.Closure(this, "disableBetChanging", 590940182);
					}
					
					
					case 74425179:
					{
						return new global::haxe.lang.Closure(this, "enableBetChanging", 74425179);
					}
					
					
					case 1948585441:
					{
						return this._bets;
					}
					
					
					case 1441277029:
					{
						return this._isCurrentBetModifiable;
					}
					
					
					case 1059089371:
					{
						return this._currentBetIndex;
					}
					
					
					case 222724888:
					{
						return new global::haxe.lang.Closure(this, "get__isExistMoreThanOneBet", 222724888);
					}
					
					
					// With handleProperties true the answer is computed from _bets; otherwise the
					// stored field is returned as is.
					case 1430335823:
					{
						if (handleProperties) {
							return this.get__isExistMoreThanOneBet();
						}
						else {
							return this._isExistMoreThanOneBet;
						}
					}
					
					
					case 1025180385:
					{
						return new global::haxe.lang.Closure(this, "get_currentBet", 1025180385);
					}
					
					
					case 1193638552:
					{
						return this.get_currentBet();
					}
					
					
					case 976135753:
					{
						return new global::haxe.lang.Closure(this, "get_isBetDownAvailable", 976135753);
					}
					
					
					case 1620716800:
					{
						return this.get_isBetDownAvailable();
					}
					
					
					case 1112997040:
					{
						return new global::haxe.lang.Closure(this, "get_isBetUpAvailable", 1112997040);
					}
					
					
					case 602707879:
					{
						return this.get_isBetUpAvailable();
					}
					
					
					case 837771580:
					{
						return this.currentBetChanged;
					}
					
					
					case 1699823302:
					{
						return this.betDownAvailabilityChanged;
					}
					
					
					case 302593709:
					{
						return this.betUpAvailabilityChanged;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
			#pragma warning restore 162
		}
		
		
		/// <summary>
		/// Only _currentBetIndex has a numeric read path; its value is widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				#pragma warning disable 162
				if ((hash == 1059089371)) {
					return ((double) (this._currentBetIndex) );
				}
				
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			#pragma warning restore 162
		}
		
		
		/// <summary>
		/// Calls a method by name hash; dynargs is never read because none of these methods take
		/// arguments. Void methods break out of the switch and end by returning null, while getters
		/// return their result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			unchecked 
			{
				#pragma warning disable 162
				switch (hash)
				{
					case 1186232806:
					{
						this.setupFreeSpinBet();
						break;
					}
					
					
					case 180134625:
					{
						this.minBetDown();
						break;
					}
					
					
					case 1518143688:
					{
						this.maxBetUp();
						break;
					}
					
					
					case 1157977683:
					{
						this.betDown();
						break;
					}
					
					
					case 811578892:
					{
						this.betUp();
						break;
					}
					
					
					case 590940182:
					{
						this.disableBetChanging();
						break;
					}
					
					
					case 74425179:
					{
						this.enableBetChanging();
						break;
					}
					
					
					case 222724888:
					{
						return this.get__isExistMoreThanOneBet();
					}
					
					
					case 1025180385:
					{
						return this.get_currentBet();
					}
					
					
					case 976135753:
					{
						return this.get_isBetDownAvailable();
					}
					
					
					case 1112997040:
					{
						return this.get_isBetUpAvailable();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
				#pragma warning restore 162
			}
			#pragma warning restore 162
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's field and property names, then lets the base class add its own
		/// after them.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			unchecked 
			{
				baseArr.push("_bets");
				baseArr.push("_isCurrentBetModifiable");
				baseArr.push("_currentBetIndex");
				baseArr.push("_isExistMoreThanOneBet");
				baseArr.push("currentBet");
				baseArr.push("isBetDownAvailable");
				baseArr.push("isBetUpAvailable");
				baseArr.push("currentBetChanged");
				baseArr.push("betDownAvailabilityChanged");
				baseArr.push("betUpAvailabilityChanged");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
	}
}
