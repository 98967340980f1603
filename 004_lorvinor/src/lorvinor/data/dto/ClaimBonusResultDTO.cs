/*
 * Carries the result of a bonus claim: a numeric amount, and a time kept as a string. __mapFrom
 * reads them from the source keys "Bonus" and "Time", skipping any key that is absent, and
 * __resolveFrom adds nothing. The __hx_ members let the runtime get, set, list and invoke by
 * hashed name. bonusAmount is also available on the double-only path.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class ClaimBonusResultDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject
	{
		public    ClaimBonusResultDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    ClaimBonusResultDTO()
		{
			global::lorvinor.data.dto.ClaimBonusResultDTO.__hx_ctor_pf_data_dto_ClaimBonusResultDTO(this);
		}
		
		
		public static   void __hx_ctor_pf_data_dto_ClaimBonusResultDTO(global::lorvinor.data.dto.ClaimBonusResultDTO __hx_this)
		{
		}
		
		
		public   double bonusAmount;
		
		/// <summary>
		/// Kept as text; nothing here parses it into a date or number.
		/// </summary>
		public   string bonusTime;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// An absent "Bonus" leaves bonusAmount at its default of 0, so here a zero amount
			// can't be told apart from a missing key.
			if (global::Reflect.hasField(__data, "Bonus"))
			{
				this.bonusAmount = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Bonus"))) );
			}
			
			if (global::Reflect.hasField(__data, "Time"))
			{
				this.bonusTime = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Time"));
			}
			
			return ;
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			return ;
		}
		
		
		/// <summary>
		/// Only bonusAmount is stored directly as a double; any other hash is handed to the base.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 888417751 ))
			{
				this.bonusAmount = ((double) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 573479500:
				{
					this.bonusTime = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 888417751:
				{
					this.bonusAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The mapper methods come back as closures bound to this object; the two fields come back
		/// boxed.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
				
				
				case 573479500:
				{
					return this.bonusTime;
				}
				
				
				case 888417751:
				{
					return this.bonusAmount;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 888417751 ))
			{
				return this.bonusAmount;
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Dispatches the two mapper methods with dynargs[0] cast to DataMapper, and returns null
		/// after either one runs.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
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
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("bonusTime");
			baseArr.push("bonusAmount");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
