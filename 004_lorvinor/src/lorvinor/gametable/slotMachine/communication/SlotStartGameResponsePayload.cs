/*
 * Converts a loosely typed start-game response into typed fields: the user's status, game
 * features, line count, reel layouts for normal and free spins, the last spin result and the pay
 * table. __mapFrom does the work. For each key the source carries, it reads the value through the
 * DataMapper context and builds nested typed objects (UserStatus, SlotGameFeature, SlotSpinResult,
 * SlotPaytableItemInfo). It passes each of them the same context, so mapping recurses down the
 * tree. Keys absent from the data leave their field untouched, so repeated calls can layer partial
 * updates onto one instance. The __hx_ overrides give the haxe runtime name-based read, write and
 * invoke access to the same fields, and defer any other name to the base class.
 */
using System;
using haxe.lang;
using Reflect = global::Reflect;

namespace lorvinor.gametable.slotMachine.communication {
	public class SlotStartGameResponsePayload : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		/// <summary>
		/// Takes the EmptyObject path, which skips the static constructor body; fields keep their
		/// language defaults.
		/// </summary>
		public SlotStartGameResponsePayload(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Delegates to the static body below, which is empty, so a new payload starts with null
		/// references and linesCount 0 until __mapFrom fills it.
		/// </summary>
		public SlotStartGameResponsePayload() {
			global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload.__hx_ctor_pf_gametable_slotMachine_communication_SlotStartGameResponsePayload(this);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotStartGameResponsePayload(global::lorvinor.gametable.slotMachine.communication.SlotStartGameResponsePayload __hx_this) {
		}
		
		
		/// <summary>
		/// __mapFrom maps into the existing instance when one is already set, rather than replacing
		/// it.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.communication.UserStatus userStatus;
		
		/// <summary>
		/// Each entry is a SlotGameFeature, or null where the source entry was null.
		/// </summary>
		public global::Array<object> gameFeatures;
		
		public int linesCount;
		
		/// <summary>
		/// Each entry is an Array&lt;int&gt; for one reel, or null where the source entry was null.
		/// </summary>
		public global::Array<object> reelsToSpin;
		
		public global::Array<object> freeSpinsReelsToSpin;
		
		public global::lorvinor.gametable.slotMachine.communication.SlotSpinResult lastSpinResult;
		
		/// <summary>
		/// Each entry is a SlotPaytableItemInfo, or null where the source entry was null.
		/// </summary>
		public global::Array<object> payTable;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userStatus")) {
				global::lorvinor.gametable.slotMachine.communication.UserStatus __hx_local_0 = default(global::lorvinor.gametable.slotMachine.communication.UserStatus);
				if ((__context.__getField(__data, "userStatus") != null)) {
					// Reusing the current object means any other holder of this reference sees the
					// mapped values.
					__hx_local_0 = this.userStatus;
					if ((__hx_local_0 == null)) {
						__hx_local_0 = new global::lorvinor.gametable.slotMachine.communication.UserStatus();
					}
					
					__hx_local_0.__mapFrom(__context, __context.__getField(__data, "userStatus"));
				}
				
				this.userStatus = __hx_local_0;
			}
			
			if (global::Reflect.hasField(__data, "gameFeatures")) {
				global::Array __hx_local_1 = ((global::Array) (__context.__getField(__data, "gameFeatures")) );
				if ((__hx_local_1 != null)) {
					global::Array<object> __array = new global::Array<object>(new object[]{});
					int __hx_tmp = 0;
					// The source is an untyped Array, so its length is looked up through the
					// runtime on every pass rather than read as a typed property.
					while (((global::haxe.lang.Runtime.compare(__hx_tmp, ((int) (global::haxe.lang.Runtime.getField_f(__hx_local_1, "length", 520590566, true)) )) < 0))) {
						object __hx_local_2 = __hx_local_1[__hx_tmp];
						 ++__hx_tmp;
						// Null entries are kept as null, so positions line up with the source: [a,
						// null, b] maps to three entries with the middle one null.
						global::lorvinor.gametable.slotMachine.communication.SlotGameFeature __hx_local_3 = ( (( __hx_local_2 != null )) ? (new global::lorvinor.gametable.slotMachine.communication.SlotGameFeature()) : null );
						if ((__hx_local_3 != null)) {
							__hx_local_3.__mapFrom(__context, __hx_local_2);
						}
						
						global::lorvinor.gametable.slotMachine.communication.SlotGameFeature __hx_local_4 = __hx_local_3;
						__array.push(__hx_local_4);
					}
					
					this.gameFeatures = __array;
				}
				 else {
					// Reached when the key is present but its value is null; the old array is
					// dropped.
					this.gameFeatures = default(global::Array<object>);
				}
				
			}
			
			if (global::Reflect.hasField(__data, "linesCount")) {
				this.linesCount = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "linesCount"))) );
			}
			
			if (global::Reflect.hasField(__data, "reelsToSpin")) {
				// The outer value is cast to a typed array so its length and elements can be read
				// directly; each element is still an untyped inner Array.
				global::Array<object> __hx_local_5 = global::Array<object>.__hx_cast<object>(((global::Array) (__context.__getField(__data, "reelsToSpin")) ));
				if ((__hx_local_5 != null)) {
					global::Array<object> __array1 = new global::Array<object>(new object[]{});
					int __hx_tmp1 = 0;
					while ((__hx_tmp1 < __hx_local_5.length)) {
						global::Array __hx_local_6 = ((global::Array) (__hx_local_5[__hx_tmp1]) );
						 ++__hx_tmp1;
						global::Array<int> __hx_local_7 = ( (( __hx_local_6 != null )) ? (new global::Array<int>(new int[]{})) : null );
						// The inner array is appended before it is filled, so it keeps its slot
						// even while empty. For [[1,2],[3]] the result holds two Array<int> of two
						// and one element.
						__array1.push(__hx_local_7);
						if ((__hx_local_6 != null)) {
							int __hx_tmp2 = 0;
							while (((global::haxe.lang.Runtime.compare(__hx_tmp2, ((int) (global::haxe.lang.Runtime.getField_f(__hx_local_6, "length", 520590566, true)) )) < 0))) {
								object __hx_local_8 = __hx_local_6[__hx_tmp2];
								 ++__hx_tmp2;
								// Each element goes through the runtime int conversion, since the
								// source elements are untyped.
								int __hx_local_9 = ((int) (global::haxe.lang.Runtime.toInt(__hx_local_8)) );
								__hx_local_7.push(__hx_local_9);
							}
							
						}
						
					}
					
					this.reelsToSpin = __array1;
				}
				 else {
					this.reelsToSpin = default(global::Array<object>);
				}
				
			}
			
			// Same two-level shape and null handling as reelsToSpin above.
			if (global::Reflect.hasField(__data, "freeSpinsReelsToSpin")) {
				global::Array<object> __hx_local_10 = global::Array<object>.__hx_cast<object>(((global::Array) (__context.__getField(__data, "freeSpinsReelsToSpin")) ));
				if ((__hx_local_10 != null)) {
					global::Array<object> __array2 = new global::Array<object>(new object[]{});
					int __hx_tmp3 = 0;
					while ((__hx_tmp3 < __hx_local_10.length)) {
						global::Array __hx_local_11 = ((global::Array) (__hx_local_10[__hx_tmp3]) );
						 ++__hx_tmp3;
						global::Array<int> __hx_local_12 = ( (( __hx_local_11 != null )) ? (new global::Array<int>(new int[]{})) : null );
						__array2.push(__hx_local_12);
						if ((__hx_local_11 != null)) {
							int __hx_tmp4 = 0;
							while (((global::haxe.lang.Runtime.compare(__hx_tmp4, ((int) (global::haxe.lang.Runtime.getField_f(__hx_local_11, "length", 520590566, true)) )) < 0))) {
								object __hx_local_13 = __hx_local_11[__hx_tmp4];
								 ++__hx_tmp4;
								int __hx_local_14 = ((int) (global::haxe.lang.Runtime.toInt(__hx_local_13)) );
								__hx_local_12.push(__hx_local_14);
							}
							
						}
						
					}
					
					this.freeSpinsReelsToSpin = __array2;
				}
				 else {
					this.freeSpinsReelsToSpin = default(global::Array<object>);
				}
				
			}
			
			// Same reuse-or-create and null-clears rule as userStatus.
			if (global::Reflect.hasField(__data, "lastSpinResult")) {
				global::lorvinor.gametable.slotMachine.communication.SlotSpinResult __hx_local_15 = default(global::lorvinor.gametable.slotMachine.communication.SlotSpinResult);
				if ((__context.__getField(__data, "lastSpinResult") != null)) {
					__hx_local_15 = this.lastSpinResult;
					if ((__hx_local_15 == null)) {
						__hx_local_15 = new global::lorvinor.gametable.slotMachine.communication.SlotSpinResult();
					}
					
					__hx_local_15.__mapFrom(__context, __context.__getField(__data, "lastSpinResult"));
				}
				
				this.lastSpinResult = __hx_local_15;
			}
			
			// Same per-entry null preservation as gameFeatures, building SlotPaytableItemInfo
			// entries.
			if (global::Reflect.hasField(__data, "payTable")) {
				global::Array __hx_local_16 = ((global::Array) (__context.__getField(__data, "payTable")) );
				if ((__hx_local_16 != null)) {
					global::Array<object> __array3 = new global::Array<object>(new object[]{});
					int __hx_tmp5 = 0;
					while (((global::haxe.lang.Runtime.compare(__hx_tmp5, ((int) (global::haxe.lang.Runtime.getField_f(__hx_local_16, "length", 520590566, true)) )) < 0))) {
						object __hx_local_17 = __hx_local_16[__hx_tmp5];
						 ++__hx_tmp5;
						global::lorvinor.gametable.slotMachine.communication.SlotPaytableItemInfo __hx_local_18 = ( (( __hx_local_17 != null )) ? (new global::lorvinor.gametable.slotMachine.communication.SlotPaytableItemInfo()) : null );
						if ((__hx_local_18 != null)) {
							__hx_local_18.__mapFrom(__context, __hx_local_17);
						}
						
						global::lorvinor.gametable.slotMachine.communication.SlotPaytableItemInfo __hx_local_19 = __hx_local_18;
						__array3.push(__hx_local_19);
					}
					
					this.payTable = __array3;
				}
				 else {
					this.payTable = default(global::Array<object>);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Empty body, so calling it through IMappedData leaves the object unchanged.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// linesCount is the only numeric field here. The double is cast to int, which truncates
		/// toward zero (9.7 becomes 9), while the original double is what gets returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 2024716880:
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
		/// Array values are only cast here, not rebuilt, so their elements are stored as given
		/// without the per-element conversion __mapFrom applies.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1190378886:
				{
					this.payTable = global::Array<object>.__hx_cast<object>(((global::Array) (@value) ));
					return @value;
				}
				
				
				case 798691893:
				{
					this.lastSpinResult = ((global::lorvinor.gametable.slotMachine.communication.SlotSpinResult) (@value) );
					return @value;
				}
				
				
				case 2029755889:
				{
					this.freeSpinsReelsToSpin = global::Array<object>.__hx_cast<object>(((global::Array) (@value) ));
					return @value;
				}
				
				
				case 2143205910:
				{
					this.reelsToSpin = global::Array<object>.__hx_cast<object>(((global::Array) (@value) ));
					return @value;
				}
				
				
				case 2024716880:
				{
					this.linesCount = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1304977167:
				{
					this.gameFeatures = global::Array<object>.__hx_cast<object>(((global::Array) (@value) ));
					return @value;
				}
				
				
				case 1954625501:
				{
					this.userStatus = ((global::lorvinor.gametable.slotMachine.communication.UserStatus) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two mapping methods come back as Closures so they can be fetched and called by name;
		/// field names return the stored value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 1190378886:
				{
					return this.payTable;
				}
				
				
				case 798691893:
				{
					return this.lastSpinResult;
				}
				
				
				case 2029755889:
				{
					return this.freeSpinsReelsToSpin;
				}
				
				
				case 2143205910:
				{
					return this.reelsToSpin;
				}
				
				
				case 2024716880:
				{
					return this.linesCount;
				}
				
				
				case 1304977167:
				{
					return this.gameFeatures;
				}
				
				
				case 1954625501:
				{
					return this.userStatus;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// linesCount is widened to double for the numeric read path.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 2024716880:
				{
					return ((double) (this.linesCount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// dynargs[0] must be a DataMapper and dynargs[1] the source data; both methods return
		/// nothing, so a null result follows.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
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
		/// Own field names are appended first, then the base class adds its own to the same array.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("payTable");
			baseArr.push("lastSpinResult");
			baseArr.push("freeSpinsReelsToSpin");
			baseArr.push("reelsToSpin");
			baseArr.push("linesCount");
			baseArr.push("gameFeatures");
			baseArr.push("userStatus");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
