/*
 * Holds a player's level data: rank, name, the point limit for the level, the points earned and
 * one more int. __mapFrom fills them from a source object that uses short keys. get_levelProgress
 * derives a ratio from points and limit, capped at 1.0. The runtime reaches that ratio as a
 * read-only levelProgress field through __hx_getField, __hx_getField_f and __hx_getFields. The
 * other __hx_* overrides expose the five stored fields and the methods by name hash.
 */
namespace lorvinor.data.dto {
	public class PlayerExperienceDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		public PlayerExperienceDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public PlayerExperienceDTO() {
			global::lorvinor.data.dto.PlayerExperienceDTO.__hx_ctor_pf_data_dto_PlayerExperienceDTO(this);
		}
		
		
		public static void __hx_ctor_pf_data_dto_PlayerExperienceDTO(global::lorvinor.data.dto.PlayerExperienceDTO __hx_this) {
		}
		
		
		public int LevelRank;
		
		public string LevelName;
		
		public int LevelLimit;
		
		public int LevelExPoints;
		
		public int HourlyBonusIncreaseLevel;
		
		/// <summary>
		/// A zero limit returns 0.0, so the division never yields NaN or infinity. Points above the
		/// limit return 1.0; otherwise the result is points divided by limit as doubles. Examples:
		/// 50 of 200 gives 0.25, 250 of 200 gives 1.0, and 200 of 200 reaches 1.0 through the
		/// division branch.
		/// </summary>
		public virtual double get_levelProgress() {
			if ((this.LevelLimit == 0)) {
				return 0.0;
			}
			
			if ((this.LevelExPoints > this.LevelLimit)) {
				return 1.0;
			}
			else {
				return (((double) (this.LevelExPoints) ) / ((double) (this.LevelLimit) ));
			}
		}
		
		
		/// <summary>
		/// Source keys differ from field names: Lr fills LevelRank, Ln LevelName, Ll LevelLimit, Ep
		/// LevelExPoints and Nlr HourlyBonusIncreaseLevel. An absent key leaves its field
		/// unchanged. Renaming a field does not change what is read, but editing a key string does.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "Lr")) {
				this.LevelRank = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Lr"));
			}
			
			if (global::Reflect.hasField(__data, "Ln")) {
				this.LevelName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Ln"));
			}
			
			if (global::Reflect.hasField(__data, "Ll")) {
				this.LevelLimit = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Ll"));
			}
			
			if (global::Reflect.hasField(__data, "Ep")) {
				this.LevelExPoints = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Ep"));
			}
			
			if (global::Reflect.hasField(__data, "Nlr")) {
				this.HourlyBonusIncreaseLevel = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Nlr"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric writes to the four int fields are each truncated toward zero. There is no case
		/// for levelProgress, so writes to it go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 591823152:
				{
					this.LevelRank = ((int) (value) );
					return value;
				}
				
				
				case 1263271735:
				{
					this.LevelLimit = ((int) (value) );
					return value;
				}
				
				
				case 2077588602:
				{
					this.LevelExPoints = ((int) (value) );
					return value;
				}
				
				
				case 811285876:
				{
					this.HourlyBonusIncreaseLevel = ((int) (value) );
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
				case 547464655:
				{
					this.LevelName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 591823152:
				{
					this.LevelRank = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1263271735:
				{
					this.LevelLimit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2077588602:
				{
					this.LevelExPoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 811285876:
				{
					this.HourlyBonusIncreaseLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
				case 96925864:
				{
					return new global::haxe.lang.Closure(this, "get_levelProgress", 96925864);
				}
				
				
				case 547464655:
				{
					return this.LevelName;
				}
				
				
				case 591823152:
				{
					return this.LevelRank;
				}
				
				
				case 1263271735:
				{
					return this.LevelLimit;
				}
				
				
				case 2077588602:
				{
					return this.LevelExPoints;
				}
				
				
				// Reading levelProgress recomputes the ratio on every read. The get_levelProgress
				// case above returns the method as a closure instead.
				case 2136403281:
				{
					return this.get_levelProgress();
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 811285876:
				{
					return this.HourlyBonusIncreaseLevel;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Int fields are widened to double, and levelProgress is computed here as well.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 591823152:
				{
					return ((double) (this.LevelRank) );
				}
				
				
				case 1263271735:
				{
					return ((double) (this.LevelLimit) );
				}
				
				
				case 2077588602:
				{
					return ((double) (this.LevelExPoints) );
				}
				
				
				case 2136403281:
				{
					return this.get_levelProgress();
				}
				
				
				case 811285876:
				{
					return ((double) (this.HourlyBonusIncreaseLevel) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// get_levelProgress returns its double boxed. The mapping methods return null after
		/// running.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 96925864:
				{
					return this.get_levelProgress();
				}
				
				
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
		/// levelProgress is listed with the stored fields even though it is computed. The base
		/// class then adds its own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("levelProgress");
			baseArr.push("HourlyBonusIncreaseLevel");
			baseArr.push("LevelExPoints");
			baseArr.push("LevelLimit");
			baseArr.push("LevelName");
			baseArr.push("LevelRank");
			base.__hx_getFields(baseArr);
		}
		
	}
}
