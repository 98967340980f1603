namespace lorvinor.servercommunication.bonusservice
{
	/// <summary>
	/// Keeps the player's pending bonuses from the user bonuses service between lobby loads and
	/// hands them out by kind, so the lobby can show them one after another; collecting one goes
	/// back to the service.
	/// </summary>
	public class BonusServiceWrapper : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public BonusServiceWrapper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public BonusServiceWrapper(global::heat.bonus.BonusService bonusService)
		{
			global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper.__hx_ctor_pf_servercommunication_bonusservice_BonusServiceWrapper(this, bonusService);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_bonusservice_BonusServiceWrapper(global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper __hx_this, global::heat.bonus.BonusService bonusService)
		{
			__hx_this._bonusService = bonusService;
			__hx_this._userBonuses = new global::Array<object>();
		}
		
		
		public static string INVITE_FRIENDS_BONUS = "INVITE_FRIENDS_BONUS";
		
		public global::heat.bonus.BonusService _bonusService;
		
		public global::Array<object> _userBonuses;
		
		/// <summary>
		/// A failed load keeps the bonuses of the last one; the task itself does not fail, since the
		/// lobby goes on without them.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> updateBonusData(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._bonusService.getUserBonusesAsync(cancellationToken).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onBonusDataLoaded", 1414485743), null, null);
		}
		
		
		public virtual global::Unit onBonusDataLoaded(global::hxasync.Task<global::Array<object>> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("Unable to load user bonuses: ", global::Std.@string(task.get_error())), null, null);
			}
			else
			{
				this._userBonuses = task.get_result().@value;
			}
			
			return global::Unit.NOTHING;
		}
		
		
		/// <summary>
		/// The pending bonuses of one kind, as BonusDescriptionDto, in the service's order; an
		/// empty array when there are none.
		/// </summary>
		public virtual global::Array<object> getBonusData(string bonusType)
		{
			global::Array<object> bonuses = new global::Array<object>();
			int _g = 0;
			while (_g < this._userBonuses.length)
			{
				global::heat.bonus.serverintegration.data.response.UserBonusDto bonus = ((global::heat.bonus.serverintegration.data.response.UserBonusDto) (this._userBonuses[_g]) );
				_g++;
				// Only invite bonuses (InviteFriendBonus, index 2) are handed out by kind here; the
				// other kinds are collected in the gifts tab.
				if (string.Equals(bonusType, global::lorvinor.servercommunication.bonusservice.BonusServiceWrapper.INVITE_FRIENDS_BONUS) && bonus.additionalData != null && bonus.additionalData.index == 2)
				{
					bonuses.push(new global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto(bonus.id, bonusType, global::haxe.lang.Runtime.toDouble(bonus.additionalData.@params[0])));
				}
				
			}
			
			return bonuses;
		}
		
		
		/// <summary>
		/// The bonus leaves the kept list at once, so it is not handed out again while the collect
		/// is in flight.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> collectBonus(global::lorvinor.servercommunication.bonusservice.dto.BonusDescriptionDto bonus, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::Array<object> kept = new global::Array<object>();
			int _g = 0;
			while (_g < this._userBonuses.length)
			{
				global::heat.bonus.serverintegration.data.response.UserBonusDto userBonus = ((global::heat.bonus.serverintegration.data.response.UserBonusDto) (this._userBonuses[_g]) );
				_g++;
				if (userBonus.id != bonus.bonusId)
				{
					kept.push(userBonus);
				}
				
			}
			
			this._userBonuses = kept;
			return this._bonusService.collectBonusAsync(bonus.bonusId, cancellationToken);
		}
		
	}
}
