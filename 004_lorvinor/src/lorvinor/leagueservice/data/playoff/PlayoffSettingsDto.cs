/*
 * Three plain data classes filled from untyped payloads by a DataMapper: playoff settings, a user
 * id with a trophy count, and a hall-of-fame entry. Each implements IMappedData directly on
 * HxObject, so there is no base mapping to run first. __mapFrom copies each named field the
 * payload contains, converting it through the Haxe runtime, and leaves all other fields as they
 * are. The hash-keyed get, set and invoke overrides give Haxe dynamic code by-name access to the
 * fields and to both mapping methods, and separate _f paths read and write the numeric fields as
 * plain doubles.
 */
using System;
using haxe.lang;

namespace lorvinor.leagueservice.data.playoff{
	/// <summary>
	/// startDate and endDate are doubles holding whatever number the payload carries, with no unit
	/// conversion here, while playoffEntranceData and playoffGuaranteedPrizePool are stored as
	/// text, not numbers.
	/// </summary>
	public class PlayoffSettingsDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// The EmptyObject overload skips the static initializer; since that initializer is empty,
		/// both constructors give the same state.
		/// </summary>
		public PlayoffSettingsDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PlayoffSettingsDto() {
			global::lorvinor.leagueservice.data.playoff.PlayoffSettingsDto.__hx_ctor_pf_leagueservice_data_playoff_PlayoffSettingsDto(this);
		}
		
		
		/// <summary>
		/// Nothing is set, so a new instance has 0 in every double, null in every string and false
		/// in activated.
		/// </summary>
		public static void __hx_ctor_pf_leagueservice_data_playoff_PlayoffSettingsDto(global::lorvinor.leagueservice.data.playoff.PlayoffSettingsDto __hx_this) {
		}
		
		
		public  double startDate;
		
		public  double endDate;
		
		public  double quarterFinalInitialPrizePool;
		
		public  double semiFinalInitialPrizePool;
		
		public  double finalInitialPrizePool;
		
		public  string playoffPeriodText;
		
		public  string playoffEntranceData;
		
		public  string playoffGuaranteedPrizePool;
		
		public  double quarterFinalPromotionPercentage;
		
		public  double semiFinalPromotionPercentage;
		
		public  bool activated;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "startDate")) {
				this.@startDate = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "startDate"))) );
			}
			
			if (global::Reflect.hasField(__data, "endDate")) {
				this.@endDate = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "endDate"))) );
			}
			
			if (global::Reflect.hasField(__data, "quarterFinalInitialPrizePool")) {
				this.@quarterFinalInitialPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "quarterFinalInitialPrizePool"))) );
			}
			
			if (global::Reflect.hasField(__data, "semiFinalInitialPrizePool")) {
				this.@semiFinalInitialPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "semiFinalInitialPrizePool"))) );
			}
			
			if (global::Reflect.hasField(__data, "finalInitialPrizePool")) {
				this.@finalInitialPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "finalInitialPrizePool"))) );
			}
			
			// The three text fields are converted with Runtime.toString.
			if (global::Reflect.hasField(__data, "playoffPeriodText")) {
				this.@playoffPeriodText = global::haxe.lang.Runtime.toString(__context.__getField(__data, "playoffPeriodText"));
			}
			
			if (global::Reflect.hasField(__data, "playoffEntranceData")) {
				this.@playoffEntranceData = global::haxe.lang.Runtime.toString(__context.__getField(__data, "playoffEntranceData"));
			}
			
			if (global::Reflect.hasField(__data, "playoffGuaranteedPrizePool")) {
				this.@playoffGuaranteedPrizePool = global::haxe.lang.Runtime.toString(__context.__getField(__data, "playoffGuaranteedPrizePool"));
			}
			
			if (global::Reflect.hasField(__data, "quarterFinalPromotionPercentage")) {
				this.@quarterFinalPromotionPercentage = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "quarterFinalPromotionPercentage"))) );
			}
			
			if (global::Reflect.hasField(__data, "semiFinalPromotionPercentage")) {
				this.@semiFinalPromotionPercentage = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "semiFinalPromotionPercentage"))) );
			}
			
			// activated is converted with Runtime.toBool; if the key is absent it stays false on a
			// new instance.
			if (global::Reflect.hasField(__data, "activated")) {
				this.@activated = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "activated"));
			}
			
		}
		
		
		/// <summary>
		/// Does nothing, but stays reachable by name through __hx_getField and __hx_invokeField.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// The double write path handles only the seven numeric fields. Any other hash, including
		/// those of the three strings and activated, goes to the base, so those fields are only
		/// written by name through __hx_setField.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 688702421:
				{
					this.@semiFinalPromotionPercentage = ((double) (value) );
					return value;
				}
				
				
				case 15636883:
				{
					this.@quarterFinalPromotionPercentage = ((double) (value) );
					return value;
				}
				
				
				case 1924687616:
				{
					this.@finalInitialPrizePool = ((double) (value) );
					return value;
				}
				
				
				case 1498120114:
				{
					this.@semiFinalInitialPrizePool = ((double) (value) );
					return value;
				}
				
				
				case 2025703220:
				{
					this.@quarterFinalInitialPrizePool = ((double) (value) );
					return value;
				}
				
				
				case 612896681:
				{
					this.@endDate = ((double) (value) );
					return value;
				}
				
				
				case 2069286832:
				{
					this.@startDate = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 283910481:
				{
					this.@activated = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 688702421:
				{
					this.@semiFinalPromotionPercentage = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 15636883:
				{
					this.@quarterFinalPromotionPercentage = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 14212183:
				{
					this.@playoffGuaranteedPrizePool = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1319956059:
				{
					this.@playoffEntranceData = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 409366569:
				{
					this.@playoffPeriodText = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1924687616:
				{
					this.@finalInitialPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1498120114:
				{
					this.@semiFinalInitialPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2025703220:
				{
					this.@quarterFinalInitialPrizePool = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 612896681:
				{
					this.@endDate = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2069286832:
				{
					this.@startDate = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Both mapping methods come back as Closures bound to this instance; fields are returned
		/// boxed as object, and unknown hashes fall to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 283910481:
				{
					return this.@activated;
				}
				
				
				case 688702421:
				{
					return this.@semiFinalPromotionPercentage;
				}
				
				
				case 15636883:
				{
					return this.@quarterFinalPromotionPercentage;
				}
				
				
				case 14212183:
				{
					return this.@playoffGuaranteedPrizePool;
				}
				
				
				case 1319956059:
				{
					return this.@playoffEntranceData;
				}
				
				
				case 409366569:
				{
					return this.@playoffPeriodText;
				}
				
				
				case 1924687616:
				{
					return this.@finalInitialPrizePool;
				}
				
				
				case 1498120114:
				{
					return this.@semiFinalInitialPrizePool;
				}
				
				
				case 2025703220:
				{
					return this.@quarterFinalInitialPrizePool;
				}
				
				
				case 612896681:
				{
					return this.@endDate;
				}
				
				
				case 2069286832:
				{
					return this.@startDate;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The double read path uses the same seven hashes as __hx_setField_f; asking it for a
		/// string or for activated goes to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 688702421:
				{
					return this.@semiFinalPromotionPercentage;
				}
				
				
				case 15636883:
				{
					return this.@quarterFinalPromotionPercentage;
				}
				
				
				case 1924687616:
				{
					return this.@finalInitialPrizePool;
				}
				
				
				case 1498120114:
				{
					return this.@semiFinalInitialPrizePool;
				}
				
				
				case 2025703220:
				{
					return this.@quarterFinalInitialPrizePool;
				}
				
				
				case 612896681:
				{
					return this.@endDate;
				}
				
				
				case 2069286832:
				{
					return this.@startDate;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls __mapFrom or __resolveFrom with dynargs[0] cast to DataMapper and dynargs[1] as
		/// the data. Both are void, so null is returned after either call; a non-null dynargs[0]
		/// that is not a DataMapper makes the cast throw.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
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
			
			return null;
		}
		
		
		/// <summary>
		/// Names are pushed in reverse declaration order, activated first and startDate last, and
		/// then the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("activated");
			baseArr.push("semiFinalPromotionPercentage");
			baseArr.push("quarterFinalPromotionPercentage");
			baseArr.push("playoffGuaranteedPrizePool");
			baseArr.push("playoffEntranceData");
			baseArr.push("playoffPeriodText");
			baseArr.push("finalInitialPrizePool");
			baseArr.push("semiFinalInitialPrizePool");
			baseArr.push("quarterFinalInitialPrizePool");
			baseArr.push("endDate");
			baseArr.push("startDate");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}


namespace lorvinor.leagueservice.data.playoff{
	/// <summary>
	/// Pairs a user id with an integer trophy count. PlayoffTrophiesResponseDto maps its result
	/// into an instance of this class.
	/// </summary>
	public class PlayoffTrophiesResultDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public PlayoffTrophiesResultDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PlayoffTrophiesResultDto() {
			global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto.__hx_ctor_pf_leagueservice_data_playoff_PlayoffTrophiesResultDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_playoff_PlayoffTrophiesResultDto(global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto __hx_this) {
		}
		
		
		public  string userId;
		
		public  int trophies;
		
		/// <summary>
		/// Each field is set only when its key is present; trophies goes through Runtime.toInt,
		/// userId through Runtime.toString.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userId")) {
				this.@userId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userId"));
			}
			
			if (global::Reflect.hasField(__data, "trophies")) {
				this.@trophies = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "trophies"))) );
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// trophies is an int, so the C# cast truncates toward zero: 3.9 stores 3 and -2.5 stores
		/// -2. The value given is returned unchanged, so the caller gets 3.9 back while 3 is kept.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			if (hash == 318165838) {
				this.@trophies = ((int) (value) );
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// The object path converts trophies with Runtime.toInt and userId with Runtime.toString.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 318165838:
				{
					this.@trophies = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1106197254:
				{
					this.@userId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 318165838:
				{
					return this.@trophies;
				}
				
				
				case 1106197254:
				{
					return this.@userId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// trophies is widened to double; userId has no numeric path and goes to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 318165838) {
				return this.@trophies;
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Dispatches by hash to __resolveFrom or __mapFrom, casting dynargs[0] to DataMapper, and
		/// returns null after either void call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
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
			
			return null;
		}
		
		
		/// <summary>
		/// trophies and userId come before the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("trophies");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}


namespace lorvinor.leagueservice.data.playoff{
	/// <summary>
	/// Holds a display name, an image URL kept as a plain string, and a trophy count for one entry;
	/// nothing here checks or loads the URL.
	/// </summary>
	public class HallOfFameUserDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public HallOfFameUserDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public HallOfFameUserDTO() {
			global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO.__hx_ctor_pf_leagueservice_data_playoff_HallOfFameUserDTO(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_playoff_HallOfFameUserDTO(global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO __hx_this) {
		}
		
		
		public  string userName;
		
		public  string userImageUrl;
		
		public  int trophies;
		
		/// <summary>
		/// Each of the three keys is copied only when present, so a payload without trophies leaves
		/// the earlier count, or 0 on a new instance.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userName")) {
				this.@userName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userName"));
			}
			
			if (global::Reflect.hasField(__data, "userImageUrl")) {
				this.@userImageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userImageUrl"));
			}
			
			if (global::Reflect.hasField(__data, "trophies")) {
				this.@trophies = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "trophies"))) );
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// The double is narrowed to int by truncation toward zero, as in PlayoffTrophiesResultDto,
		/// and the unnarrowed value is returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			if (hash == 318165838) {
				this.@trophies = ((int) (value) );
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// The two strings are converted with Runtime.toString and trophies with Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 318165838:
				{
					this.@trophies = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 456564799:
				{
					this.@userImageUrl = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 197440054:
				{
					this.@userName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 318165838:
				{
					return this.@trophies;
				}
				
				
				case 456564799:
				{
					return this.@userImageUrl;
				}
				
				
				case 197440054:
				{
					return this.@userName;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only trophies has a numeric read path; the strings go to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 318165838) {
				return this.@trophies;
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Same dispatch as in the other classes: dynargs[0] is cast to DataMapper, dynargs[1] is
		/// the data, and null is returned after the void call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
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
			
			return null;
		}
		
		
		/// <summary>
		/// The three names are pushed before the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("trophies");
			baseArr.push("userImageUrl");
			baseArr.push("userName");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
