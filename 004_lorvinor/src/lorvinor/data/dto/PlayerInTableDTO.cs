/*
 * Copies a loosely typed per-seat record into typed fields and lets the Haxe runtime reach those
 * fields by name. The record includes three int arrays and a nested ReservedPlayerInTableDTO.
 * __mapFrom reads each key through the DataMapper context only when Reflect.hasField finds it, so
 * absent keys keep earlier values and repeated calls merge into one instance. Arrays are rebuilt
 * element by element with Runtime.toInt, and the nested object goes through its own __mapFrom. The
 * __hx_ methods route reads, writes and calls by hash, and unknown hashes go to the HxObject base.
 */
namespace lorvinor.data.dto {
	public class PlayerInTableDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// The static body is skipped here, so tablePosition and prevTablePosition stay 0 instead
		/// of the -1 set by the parameterless constructor.
		/// </summary>
		public PlayerInTableDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PlayerInTableDTO() {
			global::lorvinor.data.dto.PlayerInTableDTO.__hx_ctor_pf_data_dto_PlayerInTableDTO(this);
		}
		
		
		/// <summary>
		/// Both positions start at -1. __mapFrom replaces each one only when the source has a key
		/// of exactly the same name, so an instance mapped from data without those keys keeps -1.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_PlayerInTableDTO(global::lorvinor.data.dto.PlayerInTableDTO __hx_this) {
			__hx_this.prevTablePosition = -1;
			__hx_this.tablePosition = -1;
		}
		
		
		public global::Array<int> BestCards;
		
		public global::Array<int> Cards;
		
		public double CurrentBet;
		
		public bool HasCards;
		
		public double InitialStack;
		
		/// <summary>
		/// Filled from the source key Ct.
		/// </summary>
		public string ChatText;
		
		public double LastMessage;
		
		public double PokerPlayerId;
		
		public string ExternalUserId;
		
		public double Score;
		
		public int Seat;
		
		public double Stack;
		
		public int Status;
		
		public double TotalWin;
		
		/// <summary>
		/// Filled from the source key Rp. It is null until a non-null Rp value is mapped.
		/// </summary>
		public global::lorvinor.data.dto.ReservedPlayerInTableDTO ReservedData;
		
		public int tablePosition;
		
		public int prevTablePosition;
		
		/// <summary>
		/// Filled the same way as Cards and BestCards: a fresh int array, null, or left unchanged.
		/// </summary>
		public global::Array<int> bestCardIndices;
		
		/// <summary>
		/// Fields are handled in declaration order. Each is written only when its key exists on the
		/// source, so an empty source object changes nothing. A present key holding null goes
		/// through its converter, or for arrays and Rp sets the field to null.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				// For a present key, a non-null array is copied into a new Array<int>, and a null
				// value sets BestCards to null. The cast to Array throws InvalidCastException for
				// a non-null value of another type. Example: a source array [3, 12] becomes a
				// separate array [3, 12], so later changes to the source array do not reach this
				// field.
				if (global::Reflect.hasField(__data, "BestCards")) {
					global::Array _g_array = ((global::Array) (__context.__getField(__data, "BestCards")) );
					if (( _g_array != default(global::Array) )) {
						global::Array<int> _g_array1 = new global::Array<int>(new int[]{});
						int _g_array2 = 0;
						// The length is read through Runtime.getField_f on every pass and compared
						// with Runtime.compare. The index advances before the element is
						// converted. An empty source array gives an empty, non-null result.
						while (( global::haxe.lang.Runtime.compare(_g_array2, ((int) (global::haxe.lang.Runtime.getField_f(_g_array, "length", 520590566, true)) )) < 0 )) {
							object value = _g_array[_g_array2];
							_g_array2 = (_g_array2 + 1);
							int value1 = global::haxe.lang.Runtime.toInt(value);
							_g_array1.push(((int) (value1) ));
						}
						
						this.BestCards = _g_array1;
					}
					else {
						this.BestCards = default(global::Array<int>);
					}
				}
				
				// Same rule as BestCards: a new converted copy, null for a null value, and no
				// change when the key is absent.
				if (global::Reflect.hasField(__data, "Cards")) {
					global::Array _g_array = ((global::Array) (__context.__getField(__data, "Cards")) );
					if (( _g_array != default(global::Array) )) {
						global::Array<int> _g_array1 = new global::Array<int>(new int[]{});
						int _g_array2 = 0;
						while (( global::haxe.lang.Runtime.compare(_g_array2, ((int) (global::haxe.lang.Runtime.getField_f(_g_array, "length", 520590566, true)) )) < 0 )) {
							object value = _g_array[_g_array2];
							_g_array2 = (_g_array2 + 1);
							int value1 = global::haxe.lang.Runtime.toInt(value);
							_g_array1.push(((int) (value1) ));
						}
						
						this.Cards = _g_array1;
					}
					else {
						this.Cards = default(global::Array<int>);
					}
				}
				
				if (global::Reflect.hasField(__data, "CurrentBet")) {
					this.CurrentBet = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "CurrentBet"))) );
				}
				
				if (global::Reflect.hasField(__data, "HasCards")) {
					this.HasCards = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "HasCards"));
				}
				
				if (global::Reflect.hasField(__data, "InitialStack")) {
					this.InitialStack = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "InitialStack"))) );
				}
				
				// ChatText comes from the key Ct. A key named ChatText on the source is not read.
				if (global::Reflect.hasField(__data, "Ct")) {
					this.ChatText = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Ct"));
				}
				
				if (global::Reflect.hasField(__data, "LastMessage")) {
					this.LastMessage = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "LastMessage"))) );
				}
				
				if (global::Reflect.hasField(__data, "PokerPlayerId")) {
					this.PokerPlayerId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "PokerPlayerId"))) );
				}
				
				if (global::Reflect.hasField(__data, "ExternalUserId")) {
					this.ExternalUserId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ExternalUserId"));
				}
				
				if (global::Reflect.hasField(__data, "Score")) {
					this.Score = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Score"))) );
				}
				
				if (global::Reflect.hasField(__data, "Seat")) {
					this.Seat = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Seat"));
				}
				
				if (global::Reflect.hasField(__data, "Stack")) {
					this.Stack = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Stack"))) );
				}
				
				if (global::Reflect.hasField(__data, "Status")) {
					this.Status = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Status"));
				}
				
				if (global::Reflect.hasField(__data, "TotalWin")) {
					this.TotalWin = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "TotalWin"))) );
				}
				
				// A null Rp value clears ReservedData. A non-null value is mapped into the
				// existing instance, or into a new one when none exists, so fields that the new
				// data lacks keep their earlier values.
				if (global::Reflect.hasField(__data, "Rp")) {
					global::lorvinor.data.dto.ReservedPlayerInTableDTO dtoinstance = default(global::lorvinor.data.dto.ReservedPlayerInTableDTO);
					if (( __context.__getField(__data, "Rp") != default(object) )) {
						dtoinstance = this.ReservedData;
						if (( dtoinstance == default(global::lorvinor.data.dto.ReservedPlayerInTableDTO) )) {
							dtoinstance = new global::lorvinor.data.dto.ReservedPlayerInTableDTO();
						}
						
						dtoinstance.__mapFrom(__context, __context.__getField(__data, "Rp"));
					}
					
					this.ReservedData = dtoinstance;
				}
				
				// These two keys match the field names exactly, unlike Ct and Rp. When they are
				// absent, the fields keep their -1 start or earlier values.
				if (global::Reflect.hasField(__data, "tablePosition")) {
					this.tablePosition = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "tablePosition"));
				}
				
				if (global::Reflect.hasField(__data, "prevTablePosition")) {
					this.prevTablePosition = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "prevTablePosition"));
				}
				
				// Same copying rule as the other two arrays. A null value sets bestCardIndices to
				// null.
				if (global::Reflect.hasField(__data, "bestCardIndices")) {
					global::Array _g_array = ((global::Array) (__context.__getField(__data, "bestCardIndices")) );
					if (( _g_array != default(global::Array) )) {
						global::Array<int> _g_array1 = new global::Array<int>(new int[]{});
						int _g_array2 = 0;
						while (( global::haxe.lang.Runtime.compare(_g_array2, ((int) (global::haxe.lang.Runtime.getField_f(_g_array, "length", 520590566, true)) )) < 0 )) {
							object value = _g_array[_g_array2];
							_g_array2 = (_g_array2 + 1);
							int value1 = global::haxe.lang.Runtime.toInt(value);
							_g_array1.push(((int) (value1) ));
						}
						
						this.bestCardIndices = _g_array1;
					}
					else {
						this.bestCardIndices = default(global::Array<int>);
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// The body is empty, so calling it directly or through the dynamic invoke path leaves the
		/// object unchanged.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric setter path. The int fields prevTablePosition, tablePosition, Status and Seat
		/// take the double through a C# cast, which truncates toward zero: -1.5 is stored as -1 and
		/// 2.9 as 2, while the unconverted value is returned. Other fields fall to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 544524260:
					{
						this.prevTablePosition = ((int) (value) );
						return value;
					}
					
					
					case 1463538391:
					{
						this.tablePosition = ((int) (value) );
						return value;
					}
					
					
					case 1329953496:
					{
						this.TotalWin = ((double) (value) );
						return value;
					}
					
					
					case 982539090:
					{
						this.Status = ((int) (value) );
						return value;
					}
					
					
					case 389601064:
					{
						this.Stack = ((double) (value) );
						return value;
					}
					
					
					case 925478437:
					{
						this.Seat = ((int) (value) );
						return value;
					}
					
					
					case 201777970:
					{
						this.Score = ((double) (value) );
						return value;
					}
					
					
					case 436593557:
					{
						this.PokerPlayerId = ((double) (value) );
						return value;
					}
					
					
					case 854557169:
					{
						this.LastMessage = ((double) (value) );
						return value;
					}
					
					
					case 271430724:
					{
						this.InitialStack = ((double) (value) );
						return value;
					}
					
					
					case 1037467320:
					{
						this.CurrentBet = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Every declared field is matched. Array fields are cast to Array and passed to
		/// Array&lt;object&gt;.__hx_cast&lt;int&gt;, ReservedData is cast directly, and the rest go
		/// through Runtime converters. The original boxed value is returned.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 87252083:
					{
						// Unlike __mapFrom, this path makes no per-element Runtime.toInt pass. A
						// non-Array value makes the cast throw.
						this.bestCardIndices = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 544524260:
					{
						this.prevTablePosition = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1463538391:
					{
						this.tablePosition = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1215904018:
					{
						this.ReservedData = ((global::lorvinor.data.dto.ReservedPlayerInTableDTO) (value) );
						return value;
					}
					
					
					case 1329953496:
					{
						this.TotalWin = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 982539090:
					{
						this.Status = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 389601064:
					{
						this.Stack = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 925478437:
					{
						this.Seat = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 201777970:
					{
						this.Score = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1073991633:
					{
						this.ExternalUserId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 436593557:
					{
						this.PokerPlayerId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 854557169:
					{
						this.LastMessage = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 668491717:
					{
						this.ChatText = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 271430724:
					{
						this.InitialStack = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 657063689:
					{
						this.HasCards = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1037467320:
					{
						this.CurrentBet = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1414359171:
					{
						this.Cards = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1459336383:
					{
						this.BestCards = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The hashes for __resolveFrom and __mapFrom return a new Closure bound to this instance.
		/// Array fields are returned as the stored array itself, and other fields come back boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 87252083:
					{
						return this.bestCardIndices;
					}
					
					
					case 544524260:
					{
						return this.prevTablePosition;
					}
					
					
					case 1463538391:
					{
						return this.tablePosition;
					}
					
					
					case 1215904018:
					{
						return this.ReservedData;
					}
					
					
					case 1329953496:
					{
						return this.TotalWin;
					}
					
					
					case 982539090:
					{
						return this.Status;
					}
					
					
					case 389601064:
					{
						return this.Stack;
					}
					
					
					case 925478437:
					{
						return this.Seat;
					}
					
					
					case 201777970:
					{
						return this.Score;
					}
					
					
					case 1073991633:
					{
						return this.ExternalUserId;
					}
					
					
					case 436593557:
					{
						return this.PokerPlayerId;
					}
					
					
					case 854557169:
					{
						return this.LastMessage;
					}
					
					
					case 668491717:
					{
						return this.ChatText;
					}
					
					
					case 271430724:
					{
						return this.InitialStack;
					}
					
					
					case 657063689:
					{
						return this.HasCards;
					}
					
					
					case 1037467320:
					{
						return this.CurrentBet;
					}
					
					
					case 1414359171:
					{
						return this.Cards;
					}
					
					
					case 1459336383:
					{
						return this.BestCards;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the numeric fields as doubles, with the int fields widened. A tablePosition of
		/// -1 comes back as -1.0.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 544524260:
					{
						return this.prevTablePosition;
					}
					
					
					case 1463538391:
					{
						return this.tablePosition;
					}
					
					
					case 1329953496:
					{
						return this.TotalWin;
					}
					
					
					case 982539090:
					{
						return this.Status;
					}
					
					
					case 389601064:
					{
						return this.Stack;
					}
					
					
					case 925478437:
					{
						return this.Seat;
					}
					
					
					case 201777970:
					{
						return this.Score;
					}
					
					
					case 436593557:
					{
						return this.PokerPlayerId;
					}
					
					
					case 854557169:
					{
						return this.LastMessage;
					}
					
					
					case 271430724:
					{
						return this.InitialStack;
					}
					
					
					case 1037467320:
					{
						return this.CurrentBet;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches dynamic calls to the two mapping methods, taking the DataMapper from
		/// dynargs[0] and the source object from dynargs[1]. The cast of dynargs[0] throws if it
		/// holds another non-null type.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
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
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// This point is reached only after one of the two mapping calls. Both return
				// nothing, so the dynamic call yields null.
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists the eighteen declared fields in reverse declaration order, ahead of the base's
		/// names. These are field names, so ChatText and ReservedData appear rather than the source
		/// keys Ct and Rp.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("bestCardIndices");
			baseArr.push("prevTablePosition");
			baseArr.push("tablePosition");
			baseArr.push("ReservedData");
			baseArr.push("TotalWin");
			baseArr.push("Status");
			baseArr.push("Stack");
			baseArr.push("Seat");
			baseArr.push("Score");
			baseArr.push("ExternalUserId");
			baseArr.push("PokerPlayerId");
			baseArr.push("LastMessage");
			baseArr.push("ChatText");
			baseArr.push("InitialStack");
			baseArr.push("HasCards");
			baseArr.push("CurrentBet");
			baseArr.push("Cards");
			baseArr.push("BestCards");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
