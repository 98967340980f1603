/*
 * Mapped data holding one number, rewardAmount, which DataMapper fills from a raw object.
 */
namespace heat.bonus.serverintegration.data.bonus
{
	/// <summary>
	/// Invite-friend bonus payload. UserBonusDto reads rewardAmount from it for bonus type 118.
	/// </summary>
	public class InviteFriendBonusData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public InviteFriendBonusData(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public InviteFriendBonusData()
		{
			global::heat.bonus.serverintegration.data.bonus.InviteFriendBonusData.__hx_ctor_heat_bonus_serverintegration_data_bonus_InviteFriendBonusData(this);
		}
		
		
		public static void __hx_ctor_heat_bonus_serverintegration_data_bonus_InviteFriendBonusData(global::heat.bonus.serverintegration.data.bonus.InviteFriendBonusData __hx_this)
		{
		}
		
		
		public double rewardAmount;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "rewardAmount"))
			{
				this.rewardAmount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "rewardAmount"));
			}
			
		}
		
		
		/// <summary>
		/// There is nothing to resolve after mapping.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
	}
}
