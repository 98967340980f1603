/*
 * Holds one spin's outcome: the bet and bet-multiplier features, line count, win amount, win
 * lines, visible reel symbols and progressive jackpot states. __mapFrom copies these from a
 * loosely typed object key by key, building nested SlotGameFeature, SlotWinLine and
 * SlotProgressiveState objects. get_jackpots can also be read as the "jackpots" field. It computes
 * the total bet and asks each progressive state for its win amount. The get, set and invoke
 * overrides map field-name hashes to fields and methods for reflective access.
 */
using System;
using haxe.lang;
using coma.mapper;
using lorvinor.gametable.slotMachine.models;
using System.Runtime.CompilerServices;
namespace lorvinor.gametable.slotMachine.communication{
	public class SlotSpinResult : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		
		public     SlotSpinResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public     SlotSpinResult()
		{
			global::lorvinor.gametable.slotMachine.communication.SlotSpinResult.__hx_ctor_pf_gametable_slotMachine_communication_SlotSpinResult(this);
		}
		
		
		public static   void __hx_ctor_pf_gametable_slotMachine_communication_SlotSpinResult(global::lorvinor.gametable.slotMachine.communication.SlotSpinResult __hx_this)
		{
		}
		
		
		/// <summary>
		/// Builds a new array on every call, with one amount per progressive state in the same
		/// order. When progressiveStates is null it returns an empty array. When states exist, both
		/// bet and betMultiplier must be set, because their values are read.
		/// </summary>
		public virtual   global::Array<double> get_jackpots()
		{
			if (( this.progressiveStates == null )) 
			{
				return new global::Array<double>(new double[]{});
			}
			
			// The total bet keeps the bet's id, but its value is bet × multiplier × lines. For
			// example, bet 0.5, multiplier 2 and 20 lines give 20.0.
			global::lorvinor.gametable.slotMachine.models.SlotGameBet currentBet = new global::lorvinor.gametable.slotMachine.models.SlotGameBet(this.bet.id, ( ( this.bet.@value * this.betMultiplier.@value ) * ((double) (this.linesCount) ) ));
			// Every state receives the same total-bet object through the mapping closure. A state
			// whose checkpoints list is null maps to 0.0.
			return this.progressiveStates.map<double>(((global::haxe.lang.Function) (new global::lorvinor.gametable.slotMachine.communication.SlotSpinResult_get_jackpots_23__Fun(currentBet)) ));
		}
		
		
		/// <summary>
		/// Absent keys are skipped, so those fields keep their earlier values. A key that is
		/// present with a null value sets its field to null.
		/// </summary>
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "bet")) 
			{
				global::lorvinor.gametable.slotMachine.communication.SlotGameFeature _hx_local_0 = null;
				
				// An existing bet object is remapped in place rather than replaced, so other
				// holders of that reference see the new values. A new SlotGameFeature is created
				// only when bet is null.
				if (( __context.__getField(__data, "bet") != default(object) )) 
				{
					global::lorvinor.gametable.slotMachine.communication.SlotGameFeature _g = this.bet;
					
					if (( _g == default(global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) )) 
					{
						_hx_local_0 = new global::lorvinor.gametable.slotMachine.communication.SlotGameFeature();
					}
					else 
					{
						_hx_local_0 = _g;
					}
					
					_hx_local_0.__mapFrom(__context, __context.__getField(__data, "bet"));
				}
				else 
				{
					_hx_local_0 = default(global::lorvinor.gametable.slotMachine.communication.SlotGameFeature);
				}
				
				this.bet = _hx_local_0;
			}
			
			// betMultiplier follows the same reuse-or-create rule as bet.
			if (global::Reflect.hasField(__data, "betMultiplier")) 
			{
				global::lorvinor.gametable.slotMachine.communication.SlotGameFeature _hx_local_3 = null;
				
				if (( __context.__getField(__data, "betMultiplier") != default(object) )) 
				{
					global::lorvinor.gametable.slotMachine.communication.SlotGameFeature _g = this.betMultiplier;
					
					if (( _g == default(global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) )) 
					{
						_hx_local_3 = new global::lorvinor.gametable.slotMachine.communication.SlotGameFeature();
					}
					else 
					{
						_hx_local_3 = _g;
					}
					
					_hx_local_3.__mapFrom(__context, __context.__getField(__data, "betMultiplier"));
				}
				else 
				{
					_hx_local_3 = default(global::lorvinor.gametable.slotMachine.communication.SlotGameFeature);
				}
				
				this.betMultiplier = _hx_local_3;
			}
			
			if (global::Reflect.hasField(__data, "linesCount")) 
			{
				// Both scalar values are converted with the Runtime helpers, whatever their type
				// in the data.
				this.linesCount = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "linesCount"));
			}
			
			if (global::Reflect.hasField(__data, "winAmount")) 
			{
				this.winAmount = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "winAmount"))) );
			}
			
			if (global::Reflect.hasField(__data, "winLines")) 
			{
				global::Array _g_array = ((global::Array) (__context.__getField(__data, "winLines")) );
				if (( _g_array != default(global::Array) )) 
				{
					global::Array<object> _g = new global::Array<object>(new object[]{});
					
					int _g1 = 0;
					while (( global::haxe.lang.Runtime.compare(_g1, ((int) (global::haxe.lang.Runtime.getField_f(_g_array, "length", 520590566, true)) )) < 0 ))
					{
						object i = _g_array[_g1];
						
						_g1++;
						// Null win-line entries are kept as null slots. Each non-null entry
						// becomes a new SlotWinLine that maps itself from that entry.
						global::lorvinor.gametable.slotMachine.communication.SlotWinLine v = ( i != default(object) ) ? new global::lorvinor.gametable.slotMachine.communication.SlotWinLine() : default(global::lorvinor.gametable.slotMachine.communication.SlotWinLine) ;
						if (( v != default(global::lorvinor.gametable.slotMachine.communication.SlotWinLine) )) 
						{
							v.__mapFrom(__context, i);
						}
						
						global::lorvinor.gametable.slotMachine.communication.SlotWinLine tmp = v;
						
						_g.push(tmp);
					}
					
					this.winLines = _g;
				}
				else 
				{
					this.winLines = default(global::Array<object>);
				}
				
			}
			
			if (global::Reflect.hasField(__data, "viewReels")) 
			{
				// viewReels is a list of int arrays, one per reel. The outer array is cast before
				// the loop reads its length.
				global::Array<object> viewReels = global::Array<object>.__hx_cast<object>(((global::Array) (__context.__getField(__data, "viewReels")) ));
				if (( viewReels != default(global::Array<object>) )) 
				{
					global::Array<object> _g = new global::Array<object>(new object[]{});
					
					int _g1 = 0;
					while (( _g1 < viewReels.length ))
					{
						global::Array i = ((global::Array) (viewReels[_g1]) );
						
						_g1++;
						// A null inner reel stays null in the result. A non-null reel gets a new
						// int array, which is pushed first and then filled; the list holds that
						// same array, so the filled symbols still appear. Example: [[1,2],null]
						// maps to [[1,2],null].
						global::Array<int> v = ( i != default(global::Array) ) ? new global::Array<int>(new int[]{}) : default(global::Array<int>) ;
						_g.push(v);
						if (( i != default(global::Array) )) 
						{
							int i1 = 0;
							while (( global::haxe.lang.Runtime.compare(i1, ((int) (global::haxe.lang.Runtime.getField_f(i, "length", 520590566, true)) )) < 0 ))
							{
								object v2 = i[i1];
								
								i1++;
								int b = global::haxe.lang.Runtime.toInt(v2);
								v.push(b);
							}
							
						}
						
					}
					
					this.viewReels = _g;
				}
				else 
				{
					this.viewReels = default(global::Array<object>);
				}
				
			}
			
			// Progressive states are mapped like win lines. Each non-null entry becomes a new
			// SlotProgressiveState, and null entries stay null.
			if (global::Reflect.hasField(__data, "progressiveStates")) 
			{
				global::Array _g_array = ((global::Array) (__context.__getField(__data, "progressiveStates")) );
				if (( _g_array != default(global::Array) )) 
				{
					global::Array<object> _g = new global::Array<object>(new object[]{});
					
					int _g1 = 0;
					while (( global::haxe.lang.Runtime.compare(_g1, ((int) (global::haxe.lang.Runtime.getField_f(_g_array, "length", 520590566, true)) )) < 0 ))
					{
						object i = _g_array[_g1];
						
						_g1++;
						global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState v = ( i != default(object) ) ? new global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState() : default(global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState) ;
						if (( v != default(global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState) )) 
						{
							v.__mapFrom(__context, i);
						}
						
						global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState tmp = v;
						
						_g.push(tmp);
					}
					
					this.progressiveStates = _g;
				}
				else 
				{
					this.progressiveStates = default(global::Array<object>);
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
		/// The float setter covers only winAmount and linesCount. linesCount is truncated by the
		/// int cast.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 1807297300:
				{
					this.winAmount = @value;
					return @value;
				}
				
				
				case (int) 2024716880:
				{
					this.linesCount = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Feature fields are cast directly. List fields are cast through Array to
		/// Array&lt;object&gt;.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 4896081:
				{
					this.bet = ((global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) (@value) );
					return @value;
				}
				
				
				case (int) 13160498:
				{
					this.betMultiplier = ((global::lorvinor.gametable.slotMachine.communication.SlotGameFeature) (@value) );
					return @value;
				}
				
				
				case (int) 2024716880:
				{
					this.linesCount = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case (int) 1807297300:
				{
					this.winAmount = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case (int) 674349123:
				{
					this.winLines = global::Array<object>.__hx_cast<object>(((global::Array) (@value) ));
					return @value;
				}
				
				
				case (int) 659693492:
				{
					this.viewReels = global::Array<object>.__hx_cast<object>(((global::Array) (@value) ));
					return @value;
				}
				
				
				case (int) 895352301:
				{
					this.progressiveStates = global::Array<object>.__hx_cast<object>(((global::Array) (@value) ));
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reading "jackpots" calls get_jackpots, so the amounts are recomputed on every read. The
		/// get_jackpots hash itself returns a bound Closure instead.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 4896081:
				{
					return this.bet;
				}
				
				
				case (int) 13160498:
				{
					return this.betMultiplier;
				}
				
				
				case (int) 2024716880:
				{
					return this.linesCount;
				}
				
				
				case (int) 1813417949:
				{
					return this.get_jackpots();
				}
				
				
				case (int) 1807297300:
				{
					return this.winAmount;
				}
				
				
				case (int) 674349123:
				{
					return this.winLines;
				}
				
				
				case (int) 659693492:
				{
					return this.viewReels;
				}
				
				
				case (int) 895352301:
				{
					return this.progressiveStates;
				}
				
				
				case (int) 556811238:
				{
					return new global::haxe.lang.Closure(this, "get_jackpots", 556811238);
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
		
		
		/// <summary>
		/// linesCount is returned widened to double.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case (int) 2024716880:
				{
					return ((double) (this.linesCount) );
				}
				
				
				case (int) 1807297300:
				{
					return this.winAmount;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// get_jackpots returns its array. The mapping and resolving methods break out of the
		/// switch and return null.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case (int) 556811238:
				{
					return this.get_jackpots();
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
		/// "jackpots" is listed alongside the stored fields even though its value is computed on
		/// each read.
		/// </summary>
		public override   void __hx_getFields(global::Array< object > baseArr)
		{
			baseArr.push("jackpots");
			baseArr.push("progressiveStates");
			baseArr.push("viewReels");
			baseArr.push("winLines");
			baseArr.push("winAmount");
			baseArr.push("linesCount");
			baseArr.push("betMultiplier");
			baseArr.push("bet");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// The bet's value is the first factor of the total bet in get_jackpots, and its id is
		/// carried into that total.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.communication.SlotGameFeature bet;
		
		public global::lorvinor.gametable.slotMachine.communication.SlotGameFeature betMultiplier;
		
		/// <summary>
		/// This is the third factor of the total bet, so a count of 0 makes every jackpot equal to
		/// the prize-pool part alone.
		/// </summary>
		public int linesCount;
		
		public double winAmount;
		
		public global::Array<object> winLines;
		
		/// <summary>
		/// Each element is an Array&lt;int&gt; of symbols or null.
		/// </summary>
		public global::Array<object> viewReels;
		
		/// <summary>
		/// Elements are SlotProgressiveState objects or null. A null list makes get_jackpots return
		/// an empty array.
		/// </summary>
		public global::Array<object> progressiveStates;
	}
}
