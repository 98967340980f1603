/*
 * Holds one player's bonus, chip, level and experience values as plain public fields, with no
 * logic of its own. The __hx_ methods let the runtime read and write these fields by hash. The _f
 * pair handles the four double fields without boxing, the object pair handles all seven, and
 * __hx_getFields lists their names. Any hash that no case matches goes to the base class, so a new
 * field needs a case in every method that fits its type.
 */
namespace lorvinor.data.providers
{
	/// <summary>
	/// Plain holder for the bonus, chip, level and experience values copied by `updateUserInfo`. A
	/// new instance leaves the numbers at 0 and the text and experience at null.
	/// </summary>
	public class UserInfo : global::haxe.lang.HxObject
	{
		public UserInfo(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public UserInfo()
		{
			global::lorvinor.data.providers.UserInfo.__hx_ctor_pf_data_providers_UserInfo(this);
		}
		
		
		public static void __hx_ctor_pf_data_providers_UserInfo(global::lorvinor.data.providers.UserInfo __hx_this)
		{
		}
		
		
		/// <summary>
		/// Only the numeric fields have cases here. `Level`, `BonusTime` and `Experience` go
		/// through `__hx_setField` instead.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 906333198:
				{
					this.HourlyBonus = value;
					return value;
				}
				
				
				case 922538210:
				{
					this.NextReward = value;
					return value;
				}
				
				
				case 421971383:
				{
					this.BonusAmount = value;
					return value;
				}
				
				
				case 1124837091:
				{
					this.TotalChips = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 906333198:
				{
					this.HourlyBonus = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 922538210:
				{
					this.NextReward = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1880995274:
				{
					// This is a direct cast: any value that is neither a PlayerExperienceDTO nor
					// null throws InvalidCastException.
					this.Experience = ((global::lorvinor.data.dto.PlayerExperienceDTO) (value) );
					return value;
				}
				
				
				case 1140947500:
				{
					// Runtime.toString turns the value into text, so a number passed here is
					// stored as its string form.
					this.BonusTime = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 421971383:
				{
					this.BonusAmount = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1124837091:
				{
					this.TotalChips = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 93357412:
				{
					this.Level = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns each field as object, so the double fields come back boxed; __hx_getField_f
		/// reads them without boxing.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 906333198:
				{
					return this.HourlyBonus;
				}
				
				
				case 922538210:
				{
					return this.NextReward;
				}
				
				
				case 1880995274:
				{
					return this.Experience;
				}
				
				
				case 1140947500:
				{
					return this.BonusTime;
				}
				
				
				case 421971383:
				{
					return this.BonusAmount;
				}
				
				
				case 1124837091:
				{
					return this.TotalChips;
				}
				
				
				case 93357412:
				{
					return this.Level;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the four double fields are read here; a hash for Level, BonusTime or Experience
		/// goes to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 906333198:
				{
					return this.HourlyBonus;
				}
				
				
				case 922538210:
				{
					return this.NextReward;
				}
				
				
				case 421971383:
				{
					return this.BonusAmount;
				}
				
				
				case 1124837091:
				{
					return this.TotalChips;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("HourlyBonus");
			baseArr.push("NextReward");
			baseArr.push("Experience");
			baseArr.push("BonusTime");
			baseArr.push("BonusAmount");
			baseArr.push("TotalChips");
			baseArr.push("Level");
			// The base class's names are appended after these seven.
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Kept as text. The integer form lives in `UserDataProvider.userLevel`.
		/// </summary>
		public string Level;
		
		public double TotalChips;
		
		public double BonusAmount;
		
		/// <summary>
		/// Held as text, so this class never reads it as a time value.
		/// </summary>
		public string BonusTime;
		
		public global::lorvinor.data.dto.PlayerExperienceDTO Experience;
		
		public double NextReward;
		
		public double HourlyBonus;
	}
}
