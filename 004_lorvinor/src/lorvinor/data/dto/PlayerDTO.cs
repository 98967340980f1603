namespace lorvinor.data.dto {
	public class PlayerDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		/// <summary>
		/// The static body is empty, so this constructor gives the same all-default fields as the
		/// parameterless one.
		/// </summary>
		public PlayerDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PlayerDTO() {
			global::lorvinor.data.dto.PlayerDTO.__hx_ctor_pf_data_dto_PlayerDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_PlayerDTO(global::lorvinor.data.dto.PlayerDTO __hx_this) {
		}
		
		
		public string DisplayName;
		
		public double Id;
		
		public string ImageUrl;
		
		public string Level;
		
		public double TotalChips;
		
		public double AvailableChips;
		
		public double InGameChips;
		
		/// <summary>
		/// Filled from the source key BounsAmount, not from a key spelled like this field.
		/// </summary>
		public double BonusAmount;
		
		/// <summary>
		/// Filled from the source key BounsTime and stored as text.
		/// </summary>
		public string BonusTime;
		
		public int GamesCount;
		
		public bool TokenExpired;
		
		/// <summary>
		/// Filled from the source key FriendRequests.
		/// </summary>
		public int FriendRequestsCount;
		
		/// <summary>
		/// Filled from the source key Xps. It is set to null when that key holds null and left
		/// unchanged when the key is absent.
		/// </summary>
		public global::lorvinor.data.dto.PlayerExperienceDTO experience;
		
		public double NextReward;
		
		public double HourlyBonus;
		
		/// <summary>
		/// Fields are handled in declaration order, and each is written only when its key exists on
		/// the source. A key that is present but holds null still goes through its converter, so
		/// the converter decides what is stored. Callers must keep the source key names in step
		/// with the checks below, because several keys differ from the field names.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (global::Reflect.hasField(__data, "DisplayName")) {
					this.DisplayName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "DisplayName"));
				}
				
				if (global::Reflect.hasField(__data, "Id")) {
					this.Id = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Id"))) );
				}
				
				if (global::Reflect.hasField(__data, "ImageUrl")) {
					this.ImageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "ImageUrl"));
				}
				
				if (global::Reflect.hasField(__data, "Level")) {
					this.Level = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Level"));
				}
				
				if (global::Reflect.hasField(__data, "TotalChips")) {
					this.TotalChips = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "TotalChips"))) );
				}
				
				if (global::Reflect.hasField(__data, "AvailableChips")) {
					this.AvailableChips = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "AvailableChips"))) );
				}
				
				if (global::Reflect.hasField(__data, "InGameChips")) {
					this.InGameChips = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "InGameChips"))) );
				}
				
				// The lookup uses the spelling BounsAmount. A source that sends BonusAmount is not
				// read, and the field keeps its earlier value.
				if (global::Reflect.hasField(__data, "BounsAmount")) {
					this.BonusAmount = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "BounsAmount"))) );
				}
				
				if (global::Reflect.hasField(__data, "BounsTime")) {
					this.BonusTime = global::haxe.lang.Runtime.toString(__context.__getField(__data, "BounsTime"));
				}
				
				if (global::Reflect.hasField(__data, "GamesCount")) {
					this.GamesCount = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "GamesCount"));
				}
				
				if (global::Reflect.hasField(__data, "TokenExpired")) {
					this.TokenExpired = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "TokenExpired"));
				}
				
				// The key here is FriendRequests, while the field is FriendRequestsCount. The
				// value is converted with Runtime.toInt.
				if (global::Reflect.hasField(__data, "FriendRequests")) {
					this.FriendRequestsCount = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "FriendRequests"));
				}
				
				// A declared variable starts as null. It stays null unless the Xps value is
				// non-null.
				if (global::Reflect.hasField(__data, "Xps")) {
					global::lorvinor.data.dto.PlayerExperienceDTO dtoinstance = default(global::lorvinor.data.dto.PlayerExperienceDTO);
					// Only a non-null Xps value is mapped. An existing experience object is
					// reused, so its fields that the new data lacks keep their earlier values. A
					// new instance is created only when none exists yet. Example: if experience is
					// already set and Xps is an object with no keys, the same object stays and
					// nothing in it changes.
					if (( __context.__getField(__data, "Xps") != default(object) )) {
						dtoinstance = this.experience;
						if (( dtoinstance == default(global::lorvinor.data.dto.PlayerExperienceDTO) )) {
							dtoinstance = new global::lorvinor.data.dto.PlayerExperienceDTO();
						}
						
						dtoinstance.__mapFrom(__context, __context.__getField(__data, "Xps"));
					}
					
					// This assignment also runs when Xps was null, and in that case it clears
					// experience to null.
					this.experience = dtoinstance;
				}
				
				if (global::Reflect.hasField(__data, "NextReward")) {
					this.NextReward = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "NextReward"))) );
				}
				
				if (global::Reflect.hasField(__data, "HourlyBonus")) {
					this.HourlyBonus = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "HourlyBonus"))) );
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
		/// Only the numeric fields are matched here. The int fields FriendRequestsCount and
		/// GamesCount take the double through a C# cast, which drops the fraction: 3.9 is stored as
		/// 3, yet 3.9 is returned. String, bool and object fields fall to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 906333198:
					{
						this.HourlyBonus = ((double) (value) );
						return value;
					}
					
					
					case 922538210:
					{
						this.NextReward = ((double) (value) );
						return value;
					}
					
					
					case 361349773:
					{
						this.FriendRequestsCount = ((int) (value) );
						return value;
					}
					
					
					case 1563274478:
					{
						this.GamesCount = ((int) (value) );
						return value;
					}
					
					
					case 421971383:
					{
						this.BonusAmount = ((double) (value) );
						return value;
					}
					
					
					case 2081657616:
					{
						this.InGameChips = ((double) (value) );
						return value;
					}
					
					
					case 296894142:
					{
						this.AvailableChips = ((double) (value) );
						return value;
					}
					
					
					case 1124837091:
					{
						this.TotalChips = ((double) (value) );
						return value;
					}
					
					
					case 16379:
					{
						this.Id = ((double) (value) );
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
		/// Every declared field is matched. Each boxed value goes through its Runtime converter,
		/// except experience, which uses a direct cast and throws InvalidCastException for a
		/// non-null value of another type. The original boxed value is returned.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 906333198:
					{
						this.HourlyBonus = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 922538210:
					{
						this.NextReward = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2037166506:
					{
						this.experience = ((global::lorvinor.data.dto.PlayerExperienceDTO) (value) );
						return value;
					}
					
					
					case 361349773:
					{
						this.FriendRequestsCount = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 302485964:
					{
						this.TokenExpired = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1563274478:
					{
						this.GamesCount = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1140947500:
					{
						this.BonusTime = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 421971383:
					{
						this.BonusAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2081657616:
					{
						this.InGameChips = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 296894142:
					{
						this.AvailableChips = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1124837091:
					{
						this.TotalChips = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 93357412:
					{
						this.Level = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1575832308:
					{
						this.ImageUrl = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 16379:
					{
						this.Id = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 354724237:
					{
						this.DisplayName = global::haxe.lang.Runtime.toString(value);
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
		/// Besides the fields, the hashes for __resolveFrom and __mapFrom return a new Closure
		/// bound to this instance on every read. Fields come back boxed.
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
					
					
					case 906333198:
					{
						return this.HourlyBonus;
					}
					
					
					case 922538210:
					{
						return this.NextReward;
					}
					
					
					case 2037166506:
					{
						return this.experience;
					}
					
					
					case 361349773:
					{
						return this.FriendRequestsCount;
					}
					
					
					case 302485964:
					{
						return this.TokenExpired;
					}
					
					
					case 1563274478:
					{
						return this.GamesCount;
					}
					
					
					case 1140947500:
					{
						return this.BonusTime;
					}
					
					
					case 421971383:
					{
						return this.BonusAmount;
					}
					
					
					case 2081657616:
					{
						return this.InGameChips;
					}
					
					
					case 296894142:
					{
						return this.AvailableChips;
					}
					
					
					case 1124837091:
					{
						return this.TotalChips;
					}
					
					
					case 93357412:
					{
						return this.Level;
					}
					
					
					case 1575832308:
					{
						return this.ImageUrl;
					}
					
					
					case 16379:
					{
						return this.Id;
					}
					
					
					case 354724237:
					{
						return this.DisplayName;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the numeric fields as doubles. The int fields widen without loss, so a
		/// GamesCount of 7 comes back as 7.0.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 906333198:
					{
						return this.HourlyBonus;
					}
					
					
					case 922538210:
					{
						return this.NextReward;
					}
					
					
					case 361349773:
					{
						return this.FriendRequestsCount;
					}
					
					
					case 1563274478:
					{
						return this.GamesCount;
					}
					
					
					case 421971383:
					{
						return this.BonusAmount;
					}
					
					
					case 2081657616:
					{
						return this.InGameChips;
					}
					
					
					case 296894142:
					{
						return this.AvailableChips;
					}
					
					
					case 1124837091:
					{
						return this.TotalChips;
					}
					
					
					case 16379:
					{
						return this.Id;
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
				
				// This point is reached only after one of the two mapping calls. Those methods
				// return nothing, so the dynamic call yields null.
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists the fifteen declared fields in reverse declaration order, then appends the base's
		/// names. These are field names, so BonusAmount and experience appear rather than the
		/// source keys BounsAmount and Xps, and the two methods are not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("HourlyBonus");
			baseArr.push("NextReward");
			baseArr.push("experience");
			baseArr.push("FriendRequestsCount");
			baseArr.push("TokenExpired");
			baseArr.push("GamesCount");
			baseArr.push("BonusTime");
			baseArr.push("BonusAmount");
			baseArr.push("InGameChips");
			baseArr.push("AvailableChips");
			baseArr.push("TotalChips");
			baseArr.push("Level");
			baseArr.push("ImageUrl");
			baseArr.push("Id");
			baseArr.push("DisplayName");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
