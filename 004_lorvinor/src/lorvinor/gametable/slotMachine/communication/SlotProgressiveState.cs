/*
 * Holds one progressive jackpot state that __mapFrom fills from a loosely typed data object, and
 * turns its checkpoints into amounts. getWinAmount combines a bet with the multiplier and
 * prize-pool checkpoints. getBetMultiplierPrize picks out only the multiplier checkpoint, using a
 * filter callback that is cached in a static field. The remaining overrides expose id,
 * coinsPrizePool, checkpoints and the methods to reflective get, set and invoke calls keyed by
 * field-name hash.
 */
using System;
using haxe.lang;
using coma.mapper;
using lorvinor.gametable.slotMachine.models;
using System.Runtime.CompilerServices;
namespace lorvinor.gametable.slotMachine.communication{
	/// <summary>
	/// Implements IMappedData, so __mapFrom and __resolveFrom receive the DataMapper as their
	/// context.
	/// </summary>
	public class SlotProgressiveState : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		
		/// <summary>
		/// The EmptyObject constructor skips the init step. Here that step is empty, so both
		/// constructors leave every field at its default.
		/// </summary>
		public     SlotProgressiveState(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public     SlotProgressiveState()
		{
			global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState.__hx_ctor_pf_gametable_slotMachine_communication_SlotProgressiveState(this);
		}
		
		
		public static   void __hx_ctor_pf_gametable_slotMachine_communication_SlotProgressiveState(global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState __hx_this)
		{
		}
		
		
		/// <summary>
		/// Returns bet.value times the multiplier checkpoint value, plus the prize-pool checkpoint
		/// value. When checkpoints is null the result is 0.0, not the bet.
		/// </summary>
		public virtual   double getWinAmount(global::lorvinor.gametable.slotMachine.models.SlotGameBet bet)
		{
			if (( this.checkpoints == null )) 
			{
				return 0.0;
			}
			
			// These starting values mean that a list with neither winType returns bet.value
			// unchanged.
			double winningPrizePool = 0.0;
			double multiplier = 1.0;
			{
				int _g = 0;
				
				global::Array<object> _g1 = this.checkpoints;
				
				while (( _g < _g1.length ))
				{
					global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint checkpoint = ((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint) (_g1[_g]) );
					
					_g++;
					// Checkpoints with any other winType are ignored. If two checkpoints share a
					// winType, the later one overwrites the earlier.
					switch (checkpoint.winType)
					{
						case "COLLECT_COINS_PRIZE_POOL":
						{
							winningPrizePool = checkpoint.@value;
							break;
						}
						
						
						case "COLLECT_TOTAL_BET_MULTIPLIER_PRIZE":
						{
							multiplier = checkpoint.@value;
							break;
						}
						
						
					}
					
				}
				
			}
			
			// Example: bet 2.0, a multiplier checkpoint of 5 and a prize-pool checkpoint of 100
			// give 2 × 5 + 100 = 110.
			return ( ( bet.@value * multiplier ) + winningPrizePool );
		}
		
		
		/// <summary>
		/// Returns the value of the first checkpoint whose winType is the total-bet-multiplier
		/// type. Returns null when checkpoints is null or when no checkpoint matches.
		/// </summary>
		public virtual   global::haxe.lang.Null<double> getBetMultiplierPrize()
		{
			if (( this.checkpoints == null )) 
			{
				return default(global::haxe.lang.Null<double>);
			}
			
			global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState_getBetMultiplierPrize_33__Fun callback;
			// The predicate holds no state, so one instance is created on the first call and kept
			// in the static __hx_current for every later call.
			if (( global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState_getBetMultiplierPrize_33__Fun.__hx_current != default(global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState_getBetMultiplierPrize_33__Fun) )) 
			{
				callback = global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState_getBetMultiplierPrize_33__Fun.__hx_current;
			}
			else 
			{
				global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState_getBetMultiplierPrize_33__Fun _hx_local_19 = new global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState_getBetMultiplierPrize_33__Fun();
				
				callback = _hx_local_19;
				global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState_getBetMultiplierPrize_33__Fun.__hx_current = _hx_local_19;
			}
			
			global::Array<object> selectedCheckpoint = this.checkpoints.filter(callback);
			if (( selectedCheckpoint.length == 0 )) 
			{
				return default(global::haxe.lang.Null<double>);
			}
			
			// The Null<double> is built with a value present, so a stored 0.0 stays distinct from
			// the null returned when nothing matches.
			return new global::haxe.lang.Null<double>(((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint) (selectedCheckpoint[0]) ).@value, true);
		}
		
		
		/// <summary>
		/// Only keys present in the data are copied, and missing keys leave the current values in
		/// place. A checkpoints key that is present but null sets the list to null.
		/// </summary>
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "id")) 
			{
				this.id = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "id"));
			}
			
			if (global::Reflect.hasField(__data, "coinsPrizePool")) 
			{
				this.coinsPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "coinsPrizePool"))) );
			}
			
			if (global::Reflect.hasField(__data, "checkpoints")) 
			{
				global::Array _g_array = ((global::Array) (__context.__getField(__data, "checkpoints")) );
				if (( _g_array != default(global::Array) )) 
				{
					global::Array<object> _g = new global::Array<object>(new object[]{});
					
					int _g1 = 0;
					while (( global::haxe.lang.Runtime.compare(_g1, ((int) (global::haxe.lang.Runtime.getField_f(_g_array, "length", 520590566, true)) )) < 0 ))
					{
						object i = _g_array[_g1];
						
						_g1++;
						// Null entries are kept as null slots, so positions match the source
						// array. Each non-null entry becomes a new checkpoint that maps itself
						// from that entry.
						global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint v = ( i != default(object) ) ? new global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint() : default(global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint) ;
						if (( v != default(global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint) )) 
						{
							v.__mapFrom(__context, i);
						}
						
						global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint tmp = v;
						
						_g.push(tmp);
					}
					
					this.checkpoints = _g;
				}
				else 
				{
					this.checkpoints = default(global::Array<object>);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// This type has nothing to resolve, so the call does nothing.
		/// </summary>
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// The float setter covers only the numeric fields. The id value is truncated by the int
		/// cast, so 3.9 becomes 3. Any other hash goes to the base class.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 23515:
				{
					this.id = ((int) (@value) );
					return @value;
				}
				
				
				case (int) 1450520172:
				{
					this.coinsPrizePool = @value;
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The object setter converts values with the Runtime helpers and also accepts the
		/// checkpoints list.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1450520172:
				{
					this.coinsPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case (int) 23515:
				{
					this.id = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case (int) 615215339:
				{
					this.checkpoints = global::Array<object>.__hx_cast<object>(((global::Array) (@value) ));
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Data fields return their values. Method names return a Closure bound to this instance,
		/// so the method can be called later.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1450520172:
				{
					return this.coinsPrizePool;
				}
				
				
				case (int) 23515:
				{
					return this.id;
				}
				
				
				case (int) 615215339:
				{
					return this.checkpoints;
				}
				
				
				case (int) 2064631710:
				{
					return new global::haxe.lang.Closure(this, "getWinAmount", 2064631710);
				}
				
				
				case (int) 502304566:
				{
					return new global::haxe.lang.Closure(this, "getBetMultiplierPrize", 502304566);
				}
				
				
				case (int) 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case (int) 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1450520172:
				{
					return this.coinsPrizePool;
				}
				
				
				case (int) 23515:
				{
					return ((double) (this.id) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls to the void methods break out of the switch and return null. getBetMultiplierPrize
		/// is converted with toDynamic for the dynamic caller.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case (int) 2064631710:
				{
					return this.getWinAmount(((global::lorvinor.gametable.slotMachine.models.SlotGameBet) (dynargs[0]) ));
				}
				
				
				case (int) 502304566:
				{
					return this.getBetMultiplierPrize().toDynamic();
				}
				
				
				case (int) 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case (int) 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::Array< object > baseArr)
		{
			baseArr.push("checkpoints");
			baseArr.push("coinsPrizePool");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}
		
		
		public int id;
		
		public double coinsPrizePool;
		
		/// <summary>
		/// Elements are SlotProgressiveStateCheckpoint objects or null. A null list makes
		/// getWinAmount return 0.0 and getBetMultiplierPrize return null.
		/// </summary>
		public global::Array<object> checkpoints;
	}
}
