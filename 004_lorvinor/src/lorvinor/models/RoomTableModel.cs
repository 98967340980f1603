namespace lorvinor.models
{
	/// <summary>
	/// A table of the lobby's rooms list, as the builder fills it from the lobby data: stakes and
	/// buy-ins, level and lock, the badges (default, best for the user, play now) and the
	/// customized look.
	/// </summary>
	public class RoomTableModel : global::haxe.lang.HxObject, global::lorvinor.models.IRoomsListItem
	{
		public RoomTableModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RoomTableModel()
		{
			global::lorvinor.models.RoomTableModel.__hx_ctor_pf_models_RoomTableModel(this);
		}
		
		
		public static void __hx_ctor_pf_models_RoomTableModel(global::lorvinor.models.RoomTableModel __hx_this)
		{
			__hx_this._isLocked = false;
			__hx_this.isCommingSoon = false;
		}
		
		
		public double id;
		
		public string gameMode;
		
		public string title;
		
		public bool _isLocked;
		
		public double minLevel;
		
		public double minBuyIn;
		
		public double maxBuyIn;
		
		public double smallBlind;
		
		public double bigBlind;
		
		public double fastPurchaseMultiplier;
		
		public double deafultBuyIn;
		
		public string image;
		
		public bool isDefault;
		
		public bool isBestForUser;
		
		public string unlockLeagueName;
		
		public bool playNowTable;
		
		public global::haxe.lang.Null<double> expirationTime;
		
		public string promoImageUrl;
		
		public bool displayName;
		
		public bool displayBuyIn;
		
		public bool displayStakes;
		
		public bool isCommingSoon;
		
		public virtual bool get_isLocked()
		{
			return this._isLocked;
		}
		
		
		public virtual bool set_isLocked(bool @value)
		{
			return this._isLocked = @value;
		}
	}
}
