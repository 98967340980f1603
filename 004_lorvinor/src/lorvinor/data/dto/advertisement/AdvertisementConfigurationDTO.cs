/*
 * Holds an advertising configuration: an integer cap, a string placement id and a double reward,
 * filled from loosely typed source data through the coma.mapper IMappedData contract. __mapFrom
 * copies a value only when the source has the matching key ("Cap", "Ispi" or "Rwrd"), so keys that
 * are absent leave the current value in place. The Haxe runtime reads and writes the same three
 * fields by name hash through the get and set overrides. It reaches __mapFrom and __resolveFrom as
 * closures or by direct invocation, and any hash not handled here goes on to HxObject.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.advertisement
{
	public class AdvertisementConfigurationDTO : haxe.lang.HxObject, coma.mapper.IMappedData
	{
		static AdvertisementConfigurationDTO()
		{
		}
		
		/// <summary>
		/// This overload does not run the static constructor body, so the fields stay at their
		/// defaults.
		/// </summary>
		public AdvertisementConfigurationDTO(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AdvertisementConfigurationDTO()
		{
			unchecked 
			{
				lorvinor.data.dto.advertisement.AdvertisementConfigurationDTO.__hx_ctor_pf_data_dto_advertisement_AdvertisementConfigurationDTO(this);
			}
		}
		
		
		/// <summary>
		/// Shared constructor body; it is empty, so a new instance starts with cap 0, placementId
		/// null and reward 0.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_advertisement_AdvertisementConfigurationDTO(lorvinor.data.dto.advertisement.AdvertisementConfigurationDTO __hx_this)
		{
		}
		
		
		public virtual void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// Each key is tested with Reflect.hasField before it is read, so mapping a partial
				// object updates only the fields it names.
				if (global::Reflect.hasField(__data, "Cap"))
				{
					// The value is fetched through the mapper context rather than read directly,
					// then converted to int with Runtime.toInt.
					this.cap = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "Cap"));
				}
				
				if (global::Reflect.hasField(__data, "Ispi"))
				{
					this.placementId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Ispi"));
				}
				
				if (global::Reflect.hasField(__data, "Rwrd"))
				{
					this.reward = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Rwrd"))) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Does nothing for this type; it is still reachable through __hx_getField and
		/// __hx_invokeField.
		/// </summary>
		public virtual void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
			}
		}
		
		
		/// <summary>
		/// Numeric setter path: only cap and reward are numeric, so placementId is not handled
		/// here. A value of 3.9 assigned to cap is stored as 3, because the int cast truncates
		/// toward zero.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 4944914:
					{
						this.cap = ((int) (value) );
						return value;
					}
					
					
					case 186260335:
					{
						this.reward = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Boxed values are converted with the Runtime helpers, and the original value is returned,
		/// not the converted one.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 186260335:
					{
						this.reward = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2048453920:
					{
						this.placementId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 4944914:
					{
						this.cap = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// A method hash returns a Closure bound to this instance for a later call, and a field
		/// hash returns the current value, with cap boxed as an int.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 186260335:
					{
						return this.reward;
					}
					
					
					case 2048453920:
					{
						return this.placementId;
					}
					
					
					case 4944914:
					{
						return this.cap;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// cap is widened to double here, so a cap of 7 comes back as 7.0; placementId has no
		/// numeric form and goes to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 4944914:
					{
						return ((double) (this.cap) );
					}
					
					
					case 186260335:
					{
						return this.reward;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// dynargs[0] is cast to DataMapper and dynargs[1] is passed as the data; a wrong type in
		/// the first slot throws an InvalidCastException. Both methods are void, so a handled call
		/// returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 662047574:
					{
						this.__resolveFrom(((coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(((coma.mapper.DataMapper) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// This class's names are pushed before the base appends its own, so the list begins
		/// reward, placementId, cap.
		/// </summary>
		public override void __hx_getFields(global::Array< object > baseArr)
		{
			unchecked 
			{
				baseArr.push("reward");
				baseArr.push("placementId");
				baseArr.push("cap");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Filled from the "Cap" key.
		/// </summary>
		public int cap;
		
		/// <summary>
		/// Filled from the "Ispi" key.
		/// </summary>
		public string placementId;
		
		/// <summary>
		/// Filled from the "Rwrd" key.
		/// </summary>
		public double reward;
		
	}
}
