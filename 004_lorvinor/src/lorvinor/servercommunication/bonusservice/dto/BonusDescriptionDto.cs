namespace lorvinor.servercommunication.bonusservice.dto
{
	/// <summary>
	/// One bonus waiting for the player to collect it: its id on the bonus service, its kind (for
	/// example INVITE_FRIENDS_BONUS) and the chips it gives.
	/// </summary>
	public class BonusDescriptionDto : global::haxe.lang.HxObject
	{
		public BonusDescriptionDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public BonusDescriptionDto(double bonusId, string bonusType, double amount)
		{
			global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto.__hx_ctor_pf_servercommunication_bonusservice_dto_BonusDescriptionDto(this, bonusId, bonusType, amount);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_dto_BonusDescriptionDto(global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto __hx_this, double bonusId, string bonusType, double amount)
		{
			__hx_this.bonusId = bonusId;
			__hx_this.bonusType = bonusType;
			__hx_this.amount = amount;
		}
		
		
		public double bonusId;
		
		public string bonusType;
		
		public double amount;
		
	}
}
