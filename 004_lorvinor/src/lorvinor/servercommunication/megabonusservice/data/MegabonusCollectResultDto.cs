namespace lorvinor.servercommunication.megabonusservice.data
{
	public class MegabonusCollectResultDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public    MegabonusCollectResultDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    MegabonusCollectResultDto()
		{
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto.__hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusCollectResultDto(this);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusCollectResultDto(global::lorvinor.servercommunication.megabonusservice.data.MegabonusCollectResultDto __hx_this)
		{
		}
		
		
		public  double bonusValue;
		
		public  double balance;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "bonusValue"))
			{
				this.bonusValue = ((double) (((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "bonusValue"))) )) );
			}
			
			if (global::Reflect.hasField(__data, "balance"))
			{
				this.balance = ((double) (((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "balance"))) )) );
			}
			
		}
		
		
		/// <summary>
		/// Empty body, so resolving has no effect on this type.
		/// </summary>
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1746610258:
				{
					this.bonusValue = value;
					return value;
				}
				
				
				case 596483356:
				{
					this.balance = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1746610258:
				{
					// Converts the dynamic value to double but returns the value as it was passed
					// in.
					this.bonusValue = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 596483356:
				{
					this.balance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1746610258:
				{
					return this.bonusValue;
				}
				
				
				case 596483356:
				{
					return this.balance;
				}
				
				
				case 705473286:
				{
					// Returns __mapFrom as a Closure bound to this instance, so it can be called
					// later through the dynamic runtime.
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1746610258:
				{
					return this.bonusValue;
				}
				
				
				case 596483356:
				{
					return this.balance;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 705473286:
				{
					// dynargs[0] must be a DataMapper for the cast to succeed; dynargs[1] is the
					// source data.
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only after a mapping method ran; both are void, so null is returned.
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Lists balance, then bonusValue, then the base's names.
			baseArr.push("balance");
			baseArr.push("bonusValue");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
