namespace lorvinor.data.providers
{
	/// <summary>
	/// What the game remembers for this run of the app only: the coupon token a deep link or the
	/// install brought, whether the profile popup waits for the first table, the tables (by big
	/// blind) already played, and the dynamic config of the session.
	/// </summary>
	public class SessionDataProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public SessionDataProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public SessionDataProvider()
		{
			global::lorvinor.data.providers.SessionDataProvider.__hx_ctor_pf_data_providers_SessionDataProvider(this);
		}
		
		
		public static void __hx_ctor_pf_data_providers_SessionDataProvider(global::lorvinor.data.providers.SessionDataProvider __hx_this)
		{
			__hx_this.showProfilePopupOnStart = false;
			__hx_this._playedTables = new global::Array<object>();
		}
		
		
		public string deeplinkCouponToken;
		
		public bool showProfilePopupOnStart;
		
		public global::Array<object> _playedTables;
		
		public global::dynamicconfig.IDynamicConfig _dynamicConfig;
		
		public virtual void setDynamicConfig(global::dynamicconfig.IDynamicConfig config)
		{
			this._dynamicConfig = config;
		}
		
		
		public virtual bool isPgpDeeplinkCouponExists()
		{
			return !string.IsNullOrEmpty(this.deeplinkCouponToken);
		}
		
		
		public virtual string getPgpDeeplinkCoupon()
		{
			return this.deeplinkCouponToken;
		}
		
		
		public virtual bool isAlreadyPlayedOnThisTable(string bigBlind)
		{
			return this._playedTables.indexOf(bigBlind, default(global::haxe.lang.Null<int>)) != -1;
		}
		
		
		public virtual void addPlayedTable(string bigBlind)
		{
			if (!this.isAlreadyPlayedOnThisTable(bigBlind))
			{
				this._playedTables.push(bigBlind);
			}
		}
		
		
	}
}
