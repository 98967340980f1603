/*
 * Describes one lobby table: id, name, image, lock flag, buy-in limits and choices, blinds,
 * multipliers, customizations, game mode and a countdown. __mapFrom fills these fields from a
 * loosely typed object through a coma DataMapper. It reads capitalised source keys that don't
 * always match the field names, converts arrays element by element and maps each customization
 * entry into a TableCustomizationsDto. As its last step it calls __mapParse, which derives
 * expirationTime from leftSeconds and the current clock and fills in a default gameMode. The
 * hashed accessors expose the fields and the three mapping methods to Haxe runtime code, and pass
 * unknown numbers to the base class.
 */
using System;

namespace lorvinor.data.dto {
	public class LobbyTableDTO : haxe.lang.HxObject, global::coma.mapper.IMappedData, haxe.lang.IHxObject {
		
		/// <summary>
		/// Skips the construction body, leaving numbers at 0, references null and both nullable
		/// fields without a value.
		/// </summary>
		public LobbyTableDTO(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public LobbyTableDTO() {
			unchecked {
				global::lorvinor.data.dto.LobbyTableDTO.__hx_ctor_pf_data_dto_LobbyTableDTO(this);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_LobbyTableDTO(global::lorvinor.data.dto.LobbyTableDTO __hx_this) {
			unchecked {
			}
		}
		
		
		public double id;
		public string name;
		public string imageUrl;
		public bool isLocked;
		public double minimumBuyIn;
		public double maximumBuyIn;
		public double levelRequirement;
		public int room;
		/// <summary>
		/// Keeps the spelling of its source key, DeafultBuyIn. Renaming the field or the key on its
		/// own stops this value from mapping.
		/// </summary>
		public double deafultBuyIn;
		/// <summary>
		/// Null when the source sends a null array; otherwise a new array of doubles that this
		/// object owns.
		/// </summary>
		public global::Array<double> buyInValues;
		public double smallBlind;
		public double bigBlind;
		public double fastPurchaseMultiplier;
		/// <summary>
		/// Filled from the source key RingMultiplier, not from a key with this field's name.
		/// </summary>
		public double ringPointsMultiplier;
		/// <summary>
		/// Holds TableCustomizationsDto objects, or nulls where the source had null entries, typed
		/// as object.
		/// </summary>
		public global::Array<object> customizations;
		public string gameMode;
		/// <summary>
		/// Remaining seconds as the source sent them; it has no value when the key was present but
		/// null.
		/// </summary>
		public global::haxe.lang.Null<double> leftSeconds;
		/// <summary>
		/// Milliseconds since the epoch, in UTC, at which the countdown ends. It is set only by
		/// __mapParse and by the dynamic setter.
		/// </summary>
		public global::haxe.lang.Null<double> expirationTime;
		/// <summary>
		/// Runs after all fields are mapped. Example: if the clock reads 1,000,000 ms past the
		/// epoch in UTC and leftSeconds is 30, then expirationTime becomes 1,000,000 + 30 × 1000 =
		/// 1,030,000. The clock is read when this call runs, so the result is only as fresh as the
		/// call.
		/// </summary>
		public virtual void __mapParse(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				// When leftSeconds has no value, expirationTime keeps whatever it held before.
				if (this.leftSeconds.hasValue) {
					global::Date _hx_this = new global::Date(global::System.DateTime.Now);
					// Local now is converted to UTC. Its ticks minus Date.epochTicks are then
					// divided by 10,000 ticks per millisecond before the seconds, scaled to
					// milliseconds, are added.
					this.expirationTime = new global::haxe.lang.Null<double>(((((((global::System.DateTime) (global::System.TimeZone.CurrentTimeZone.ToUniversalTime(((global::System.DateTime) (_hx_this.date) ))) )).Ticks) - ( global::Date.epochTicks )) / 10000.0) + ( ( this.leftSeconds.value * 1000.0 ) ), true);
				}
				
				// A gameMode that is still null at this point, whether its key was absent or sent
				// as null, is replaced with ph.
				if (string.Equals(this.gameMode, ((string) (null) ))) {
					this.gameMode = "ph";
				}
				
			}
		}
		
		
		/// <summary>
		/// Each key is copied only if present, so a partial source updates just those fields. The
		/// final __mapParse call must stay last, because it reads leftSeconds and gameMode as they
		/// are mapped here.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (global::Reflect.hasField(__data, "Id")) {
					this.id = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Id"))) );
				}
				
				if (global::Reflect.hasField(__data, "Name")) {
					this.name = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Name"));
				}
				
				// The source key Image fills imageUrl.
				if (global::Reflect.hasField(__data, "Image")) {
					this.imageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Image"));
				}
				
				if (global::Reflect.hasField(__data, "IsLocked")) {
					this.isLocked = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "IsLocked"));
				}
				
				if (global::Reflect.hasField(__data, "MinimumBuyIn")) {
					this.minimumBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "MinimumBuyIn"))) );
				}
				
				if (global::Reflect.hasField(__data, "MaximumBuyIn")) {
					this.maximumBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "MaximumBuyIn"))) );
				}
				
				if (global::Reflect.hasField(__data, "LevelRequirement")) {
					this.levelRequirement = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "LevelRequirement"))) );
				}
				
				// room is the only int field and is converted with Runtime.toInt; the other
				// numeric fields are doubles.
				if (global::Reflect.hasField(__data, "Room")) {
					this.room = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Room"))) );
				}
				
				if (global::Reflect.hasField(__data, "DeafultBuyIn")) {
					this.deafultBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "DeafultBuyIn"))) );
				}
				
				if (global::Reflect.hasField(__data, "BuyInValues")) {
					// A present but null array sets buyInValues to null, rather than leaving the
					// old value.
					global::Array _hx_tmp_c77 = ((global::Array) (__context.__getField(__data, "BuyInValues")) );
					if (_hx_tmp_c77 != default(global::Array)) {
						global::Array<double> _hx_tmp_c78 = new global::Array<double>(new double[]{});
						int _hx_tmp_c79 = 0;
						while (( global::haxe.lang.Runtime.compare(_hx_tmp_c79, ((int) (global::haxe.lang.Runtime.getField_f(_hx_tmp_c77, "length", 520590566, true)) )) < 0 )) {
							object v = _hx_tmp_c77[_hx_tmp_c79];
							_hx_tmp_c79 = ( _hx_tmp_c79 + 1 );
							double f = ((double) (global::haxe.lang.Runtime.toDouble(v)) );
							_hx_tmp_c78.push(f);
						}
						this.buyInValues = _hx_tmp_c78;
					}
					else {
						this.buyInValues = ((global::Array<double>) (default(global::Array<double>)) );
					}
				}
				
				if (global::Reflect.hasField(__data, "SmallBlind")) {
					this.smallBlind = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "SmallBlind"))) );
				}
				
				if (global::Reflect.hasField(__data, "BigBlind")) {
					this.bigBlind = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "BigBlind"))) );
				}
				
				if (global::Reflect.hasField(__data, "FastPurchaseMultiplier")) {
					this.fastPurchaseMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "FastPurchaseMultiplier"))) );
				}
				
				// The source key RingMultiplier fills ringPointsMultiplier.
				if (global::Reflect.hasField(__data, "RingMultiplier")) {
					this.ringPointsMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "RingMultiplier"))) );
				}
				
				if (global::Reflect.hasField(__data, "Customizations")) {
					global::Array _hx_tmp_c82 = ((global::Array) (__context.__getField(__data, "Customizations")) );
					// A null Customizations value clears the field, the same way as for
					// buyInValues.
					if (_hx_tmp_c82 != default(global::Array)) {
						global::Array<object> _hx_tmp_c83 = new global::Array<object>(new object[]{});
						int _hx_tmp_c84 = 0;
						while (( global::haxe.lang.Runtime.compare(_hx_tmp_c84, ((int) (global::haxe.lang.Runtime.getField_f(_hx_tmp_c82, "length", 520590566, true)) )) < 0 )) {
							object v1 = _hx_tmp_c82[_hx_tmp_c84];
							_hx_tmp_c84 = ( _hx_tmp_c84 + 1 );
							// A null entry stays null in the result. Any other entry gets a new
							// TableCustomizationsDto, mapped with the same context, so the
							// positions in the list line up with the source.
							global::lorvinor.data.dto.TableCustomizationsDto t = ((global::lorvinor.data.dto.TableCustomizationsDto) (((v1 != null)) ? (new global::lorvinor.data.dto.TableCustomizationsDto()) : default(global::lorvinor.data.dto.TableCustomizationsDto)) );
							if (( t != default(object) )) {
								t.__mapFrom(__context, v1);
							}
							
							global::lorvinor.data.dto.TableCustomizationsDto f1 = t;
							_hx_tmp_c83.push(f1);
						}
						this.customizations = _hx_tmp_c83;
					}
					else {
						this.customizations = ((global::Array<object>) (default(global::Array<object>)) );
					}
				}
				
				if (global::Reflect.hasField(__data, "GameMode")) {
					this.gameMode = global::haxe.lang.Runtime.toString(__context.__getField(__data, "GameMode"));
				}
				
				if (global::Reflect.hasField(__data, "LeftSeconds")) {
					global::lorvinor.data.dto.LobbyTableDTO _hx_this = ((global::lorvinor.data.dto.LobbyTableDTO) (this) );
					global::haxe.lang.Null<double> _hx_tmp_c85;
					// A null LeftSeconds clears leftSeconds to no value; otherwise Null.ofDynamic
					// wraps the value the source gave.
					if (( __context.__getField(__data, "LeftSeconds") == null )) {
						_hx_tmp_c85 = default(global::haxe.lang.Null<double>);
					}
					else {
						_hx_tmp_c85 = ((global::haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(__context.__getField(__data, "LeftSeconds"))) );
					}
					
					_hx_this.leftSeconds = _hx_tmp_c85;
				}
				
				this.__mapParse(__context, __data);
			}
		}
		
		
		/// <summary>
		/// Empty; reachable by number through the dynamic accessors.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Double setter for the numeric fields. room is cast to int, which drops any fraction, so
		/// 3.9 stores 3.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 312394580:
					{
						this.ringPointsMultiplier = ((double) (value) );
						return value;
					}
					
					
					case 412301406:
					{
						this.fastPurchaseMultiplier = ((double) (value) );
						return value;
					}
					
					
					case 1787097205:
					{
						this.bigBlind = ((double) (value) );
						return value;
					}
					
					
					case 1612267278:
					{
						this.smallBlind = ((double) (value) );
						return value;
					}
					
					
					case 1301598708:
					{
						this.deafultBuyIn = ((double) (value) );
						return value;
					}
					
					
					case 1269755419:
					{
						this.room = ((int) (value) );
						return value;
					}
					
					
					case 1161522271:
					{
						this.levelRequirement = ((double) (value) );
						return value;
					}
					
					
					case 965285067:
					{
						this.maximumBuyIn = ((double) (value) );
						return value;
					}
					
					
					case 1033093149:
					{
						this.minimumBuyIn = ((double) (value) );
						return value;
					}
					
					
					case 23515:
					{
						this.id = ((double) (value) );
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
		/// Object setter for every field. Arrays go through Array.__hx_cast and the nullable fields
		/// through Null.ofDynamic. Setting leftSeconds here does not update expirationTime, which
		/// only __mapParse derives.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 384374492:
					{
						this.expirationTime = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 1512109368:
					{
						this.leftSeconds = global::haxe.lang.Null<object>.ofDynamic<double>(value);
						return value;
					}
					
					
					case 881251445:
					{
						this.gameMode = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1755042688:
					{
						this.customizations = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 312394580:
					{
						this.ringPointsMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 412301406:
					{
						this.fastPurchaseMultiplier = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1787097205:
					{
						this.bigBlind = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1612267278:
					{
						this.smallBlind = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 489653005:
					{
						this.buyInValues = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1301598708:
					{
						this.deafultBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1269755419:
					{
						this.room = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1161522271:
					{
						this.levelRequirement = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 965285067:
					{
						this.maximumBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1033093149:
					{
						this.minimumBuyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 842047636:
					{
						this.isLocked = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 71012052:
					{
						this.imageUrl = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 23515:
					{
						this.id = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
		/// The nullable fields are returned through toDynamic, and the three mapping methods come
		/// back as Closures bound to this.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 384374492:
					{
						return this.expirationTime.toDynamic();
					}
					
					
					case 662047574:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__resolveFrom", 662047574)) );
					}
					
					
					case 705473286:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__mapFrom", 705473286)) );
					}
					
					
					case 1473278743:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__mapParse", 1473278743)) );
					}
					
					
					case 312394580:
					{
						return this.ringPointsMultiplier;
					}
					
					
					case 412301406:
					{
						return this.fastPurchaseMultiplier;
					}
					
					
					case 1512109368:
					{
						return this.leftSeconds.toDynamic();
					}
					
					
					case 1787097205:
					{
						return this.bigBlind;
					}
					
					
					case 1612267278:
					{
						return this.smallBlind;
					}
					
					
					case 1269755419:
					{
						return this.room;
					}
					
					
					case 1301598708:
					{
						return this.deafultBuyIn;
					}
					
					
					case 1755042688:
					{
						return this.customizations;
					}
					
					
					case 881251445:
					{
						return this.gameMode;
					}
					
					
					case 1161522271:
					{
						return this.levelRequirement;
					}
					
					
					case 1033093149:
					{
						return this.minimumBuyIn;
					}
					
					
					case 965285067:
					{
						return this.maximumBuyIn;
					}
					
					
					case 489653005:
					{
						return this.buyInValues;
					}
					
					
					case 842047636:
					{
						return this.isLocked;
					}
					
					
					case 71012052:
					{
						return this.imageUrl;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// room is widened to double. The nullable, string, bool and array fields are not served
		/// here and go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 312394580:
					{
						return this.ringPointsMultiplier;
					}
					
					
					case 412301406:
					{
						return this.fastPurchaseMultiplier;
					}
					
					
					case 1787097205:
					{
						return this.bigBlind;
					}
					
					
					case 1612267278:
					{
						return this.smallBlind;
					}
					
					
					case 1301598708:
					{
						return this.deafultBuyIn;
					}
					
					
					case 1269755419:
					{
						return ((double) (this.room) );
					}
					
					
					case 1161522271:
					{
						return this.levelRequirement;
					}
					
					
					case 1033093149:
					{
						return this.minimumBuyIn;
					}
					
					
					case 965285067:
					{
						return this.maximumBuyIn;
					}
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs[0] must be the mapper and dynargs[1] the source. Calling __mapParse this way on
		/// its own recomputes expirationTime from the current clock and reapplies the gameMode
		/// default.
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
					
					
					case 1473278743:
					{
						this.__mapParse(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's names in reverse declaration order, then the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("expirationTime");
				baseArr.push("leftSeconds");
				baseArr.push("gameMode");
				baseArr.push("customizations");
				baseArr.push("ringPointsMultiplier");
				baseArr.push("fastPurchaseMultiplier");
				baseArr.push("bigBlind");
				baseArr.push("smallBlind");
				baseArr.push("buyInValues");
				baseArr.push("deafultBuyIn");
				baseArr.push("room");
				baseArr.push("levelRequirement");
				baseArr.push("maximumBuyIn");
				baseArr.push("minimumBuyIn");
				baseArr.push("isLocked");
				baseArr.push("imageUrl");
				baseArr.push("name");
				baseArr.push("id");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
