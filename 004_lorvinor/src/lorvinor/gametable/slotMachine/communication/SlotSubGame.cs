using System;
using haxe.lang;
using Reflect = global::Reflect;

namespace lorvinor.gametable.slotMachine.communication {
	public class SlotSubGame : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		/// <summary>
		/// The EmptyObject constructor skips the static body; fields keep their language defaults.
		/// </summary>
		public SlotSubGame(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The static body it calls is empty, so numbers start at 0, flags at false and strings at
		/// null.
		/// </summary>
		public SlotSubGame() {
			global::lorvinor.gametable.slotMachine.communication.SlotSubGame.__hx_ctor_pf_gametable_slotMachine_communication_SlotSubGame(this);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_communication_SlotSubGame(global::lorvinor.gametable.slotMachine.communication.SlotSubGame __hx_this) {
		}
		
		
		public double gameTypeId;
		
		public int gameSubTypeId;
		
		public string gameSubTypeName;
		
		public int levelTypeId;
		
		/// <summary>
		/// The data key must be spelled exactly "upcomming" for mapping and name lookup to reach
		/// this field; it is separate from upcomingBySegment.
		/// </summary>
		public bool upcomming;
		
		public bool newGame;
		
		/// <summary>
		/// minBet and maxBet are copied as given; nothing here checks that minBet does not exceed
		/// maxBet.
		/// </summary>
		public double minBet;
		
		public double maxBet;
		
		public bool featureGame;
		
		/// <summary>
		/// An int filled from the "index" key, like any other numeric field.
		/// </summary>
		public int index;
		
		public bool maintenanceMode;
		
		public bool developerMode;
		
		/// <summary>
		/// Version bounds are kept as plain text; no parsing or comparison happens in this class.
		/// </summary>
		public string minAppVersion;
		
		public string maxAppVersion;
		
		public string machineIcon;
		
		/// <summary>
		/// Held as a double, so large values and fractions survive the numeric conversion.
		/// </summary>
		public double fileSize;
		
		public bool readyForUnlockByMoney;
		
		public int roomType;
		
		public int clientTypeId;
		
		public int roomId;
		
		public bool upcomingBySegment;
		
		public bool additionalFeatureEnabled;
		
		public bool tallIconEnabled;
		
		/// <summary>
		/// Twenty-three independent key checks, one per field. The order does not matter because no
		/// step reads a field that another step writes.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "gameTypeId")) {
				// Every value is read through __context.__getField rather than directly, so the
				// mapper decides how the raw field is fetched.
				this.gameTypeId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "gameTypeId"))) );
			}
			if (global::Reflect.hasField(__data, "gameSubTypeId")) {
				// Int fields go through the runtime toInt conversion because the source value is
				// untyped.
				this.gameSubTypeId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "gameSubTypeId"))) );
			}
			if (global::Reflect.hasField(__data, "gameSubTypeName")) {
				// String fields go through the runtime toString conversion.
				this.gameSubTypeName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "gameSubTypeName"));
			}
			if (global::Reflect.hasField(__data, "levelTypeId")) {
				this.levelTypeId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "levelTypeId"))) );
			}
			if (global::Reflect.hasField(__data, "upcomming")) {
				// Flag fields go through the runtime toBool conversion.
				this.upcomming = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "upcomming"));
			}
			if (global::Reflect.hasField(__data, "newGame")) {
				this.newGame = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "newGame"));
			}
			if (global::Reflect.hasField(__data, "minBet")) {
				this.minBet = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "minBet"))) );
			}
			if (global::Reflect.hasField(__data, "maxBet")) {
				this.maxBet = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "maxBet"))) );
			}
			if (global::Reflect.hasField(__data, "featureGame")) {
				this.featureGame = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "featureGame"));
			}
			if (global::Reflect.hasField(__data, "index")) {
				this.index = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "index"))) );
			}
			if (global::Reflect.hasField(__data, "maintenanceMode")) {
				this.maintenanceMode = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "maintenanceMode"));
			}
			if (global::Reflect.hasField(__data, "developerMode")) {
				this.developerMode = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "developerMode"));
			}
			if (global::Reflect.hasField(__data, "minAppVersion")) {
				// Same string conversion as gameSubTypeName; the text is kept unchanged for later
				// use.
				this.minAppVersion = global::haxe.lang.Runtime.toString(__context.__getField(__data, "minAppVersion"));
			}
			if (global::Reflect.hasField(__data, "maxAppVersion")) {
				this.maxAppVersion = global::haxe.lang.Runtime.toString(__context.__getField(__data, "maxAppVersion"));
			}
			if (global::Reflect.hasField(__data, "machineIcon")) {
				this.machineIcon = global::haxe.lang.Runtime.toString(__context.__getField(__data, "machineIcon"));
			}
			if (global::Reflect.hasField(__data, "fileSize")) {
				// Same double conversion as gameTypeId and the bet limits.
				this.fileSize = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "fileSize"))) );
			}
			if (global::Reflect.hasField(__data, "readyForUnlockByMoney")) {
				// Same bool conversion as the other flags.
				this.readyForUnlockByMoney = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "readyForUnlockByMoney"));
			}
			if (global::Reflect.hasField(__data, "roomType")) {
				this.roomType = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "roomType"))) );
			}
			if (global::Reflect.hasField(__data, "clientTypeId")) {
				this.clientTypeId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "clientTypeId"))) );
			}
			if (global::Reflect.hasField(__data, "roomId")) {
				// roomId, clientTypeId and roomType all take the same int conversion.
				this.roomId = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "roomId"))) );
			}
			if (global::Reflect.hasField(__data, "upcomingBySegment")) {
				this.upcomingBySegment = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "upcomingBySegment"));
			}
			if (global::Reflect.hasField(__data, "additionalFeatureEnabled")) {
				this.additionalFeatureEnabled = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "additionalFeatureEnabled"));
			}
			if (global::Reflect.hasField(__data, "tallIconEnabled")) {
				this.tallIconEnabled = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "tallIconEnabled"));
			}
		}
		
		
		/// <summary>
		/// Empty body, so calling it through IMappedData leaves the sub-game unchanged.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Covers the ten numeric fields only. Int fields are cast from the double, which truncates
		/// toward zero (2.9 becomes 2, -2.9 becomes -2). Double fields store the value exactly, and
		/// the original double is returned either way.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 1205545686:
				{
					this.roomId = ((int) (@value) );
					return @value;
				}
				
				
				case 1507352032:
				{
					this.clientTypeId = ((int) (@value) );
					return @value;
				}
				
				
				case 1550956149:
				{
					this.roomType = ((int) (@value) );
					return @value;
				}
				
				
				case 1704429917:
				{
					this.fileSize = ((double) (@value) );
					return @value;
				}
				
				
				case 1041537810:
				{
					this.index = ((int) (@value) );
					return @value;
				}
				
				
				case 1044947213:
				{
					this.maxBet = ((double) (@value) );
					return @value;
				}
				
				
				case 1390486239:
				{
					this.minBet = ((double) (@value) );
					return @value;
				}
				
				
				case 507337177:
				{
					this.levelTypeId = ((int) (@value) );
					return @value;
				}
				
				
				case 895873155:
				{
					this.gameSubTypeId = ((int) (@value) );
					return @value;
				}
				
				
				case 430751431:
				{
					this.gameTypeId = ((double) (@value) );
					return @value;
				}
				
				
				default:
				{
					// Booleans, strings and names this class does not own go to the base class.
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Covers all twenty-three fields. Values are converted to each field's type with the same
		/// runtime helpers __mapFrom uses, so setting by name and mapping agree.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 1639766491:
				{
					this.tallIconEnabled = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 719015858:
				{
					this.additionalFeatureEnabled = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1278056224:
				{
					this.upcomingBySegment = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1205545686:
				{
					this.roomId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1507352032:
				{
					this.clientTypeId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1550956149:
				{
					this.roomType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 532232255:
				{
					this.readyForUnlockByMoney = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1704429917:
				{
					this.fileSize = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1817779872:
				{
					this.machineIcon = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 1906023483:
				{
					this.maxAppVersion = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 1994840233:
				{
					this.minAppVersion = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 682446797:
				{
					this.developerMode = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1866909462:
				{
					this.maintenanceMode = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1041537810:
				{
					this.index = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 2063836616:
				{
					this.featureGame = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1044947213:
				{
					this.maxBet = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1390486239:
				{
					this.minBet = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1949016178:
				{
					this.newGame = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 1876586075:
				{
					this.upcomming = global::haxe.lang.Runtime.toBool(@value);
					return @value;
				}
				
				
				case 507337177:
				{
					this.levelTypeId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1383170291:
				{
					this.gameSubTypeName = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 895873155:
				{
					this.gameSubTypeId = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 430751431:
				{
					this.gameTypeId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				default:
				{
					// Names not listed above are passed to the base class unchanged.
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Values are returned boxed as object. The two mapping methods come back as Closures bound
		/// to this instance so they can be called by name later.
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
				
				
				case 1639766491:
				{
					return this.tallIconEnabled;
				}
				
				
				case 719015858:
				{
					return this.additionalFeatureEnabled;
				}
				
				
				case 1278056224:
				{
					return this.upcomingBySegment;
				}
				
				
				case 1205545686:
				{
					return this.roomId;
				}
				
				
				case 1507352032:
				{
					return this.clientTypeId;
				}
				
				
				case 1550956149:
				{
					return this.roomType;
				}
				
				
				case 532232255:
				{
					return this.readyForUnlockByMoney;
				}
				
				
				case 1704429917:
				{
					return this.fileSize;
				}
				
				
				case 1817779872:
				{
					return this.machineIcon;
				}
				
				
				case 1906023483:
				{
					return this.maxAppVersion;
				}
				
				
				case 1994840233:
				{
					return this.minAppVersion;
				}
				
				
				case 682446797:
				{
					return this.developerMode;
				}
				
				
				case 1866909462:
				{
					return this.maintenanceMode;
				}
				
				
				case 1041537810:
				{
					return this.index;
				}
				
				
				case 2063836616:
				{
					return this.featureGame;
				}
				
				
				case 1044947213:
				{
					return this.maxBet;
				}
				
				
				case 1390486239:
				{
					return this.minBet;
				}
				
				
				case 1949016178:
				{
					return this.newGame;
				}
				
				
				case 1876586075:
				{
					return this.upcomming;
				}
				
				
				case 507337177:
				{
					return this.levelTypeId;
				}
				
				
				case 1383170291:
				{
					return this.gameSubTypeName;
				}
				
				
				case 895873155:
				{
					return this.gameSubTypeId;
				}
				
				
				case 430751431:
				{
					return this.gameTypeId;
				}
				
				
				default:
				{
					// Anything not matched here, including misspelled keys, is looked up by the
					// base class.
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the ten numeric fields answer here; int fields are widened to double, and double
		/// fields are returned as stored.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1205545686:
				{
					return ((double) (this.roomId) );
				}
				
				
				case 1507352032:
				{
					return ((double) (this.clientTypeId) );
				}
				
				
				case 1550956149:
				{
					return ((double) (this.roomType) );
				}
				
				
				case 1704429917:
				{
					return this.fileSize;
				}
				
				
				case 1041537810:
				{
					return ((double) (this.index) );
				}
				
				
				case 1044947213:
				{
					return this.maxBet;
				}
				
				
				case 1390486239:
				{
					return this.minBet;
				}
				
				
				case 507337177:
				{
					return ((double) (this.levelTypeId) );
				}
				
				
				case 895873155:
				{
					return ((double) (this.gameSubTypeId) );
				}
				
				
				case 430751431:
				{
					return this.gameTypeId;
				}
				
				
				default:
				{
					// Boolean and string fields are not handled on this path and fall through to
					// the base class.
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// dynargs must hold a DataMapper at index 0 and the source data at index 1; both methods
		/// are void, so a null result follows the switch.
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
		/// Own field names are appended in reverse order of declaration, then the base class adds
		/// its own to the same array.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("tallIconEnabled");
			baseArr.push("additionalFeatureEnabled");
			baseArr.push("upcomingBySegment");
			baseArr.push("roomId");
			baseArr.push("clientTypeId");
			baseArr.push("roomType");
			baseArr.push("readyForUnlockByMoney");
			baseArr.push("fileSize");
			baseArr.push("machineIcon");
			baseArr.push("maxAppVersion");
			baseArr.push("minAppVersion");
			baseArr.push("developerMode");
			baseArr.push("maintenanceMode");
			baseArr.push("index");
			baseArr.push("featureGame");
			baseArr.push("maxBet");
			baseArr.push("minBet");
			baseArr.push("newGame");
			baseArr.push("upcomming");
			baseArr.push("levelTypeId");
			baseArr.push("gameSubTypeName");
			baseArr.push("gameSubTypeId");
			baseArr.push("gameTypeId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
