namespace lorvinor.servercommunication.bonusservice.dto
{
	/// <summary>
	/// Result of collecting a bonus from the bonus service: the amount credited and the balance
	/// after it.
	/// </summary>
	public class CollectBonusResultDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public CollectBonusResultDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public CollectBonusResultDto()
		{
			global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto.__hx_ctor_pf_servercommunication_bonusservice_dto_CollectBonusResultDto(this);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_dto_CollectBonusResultDto(global::lorvinor.servercommunication.bonusservice.dto.CollectBonusResultDto __hx_this)
		{
		}
		
		
		public double amount;
		
		public double balance;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// A missing field leaves its value unchanged, which is 0.0 on a fresh object. Example:
			// a body with only amount yields balance 0.0.
			if (global::Reflect.hasField(__data, "amount"))
			{
				this.amount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "amount"));
			}
			
			if (global::Reflect.hasField(__data, "balance"))
			{
				this.balance = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "balance"));
			}
			
		}
		
		
		/// <summary>
		/// Empty: nothing is resolved after mapping.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
	}
}
