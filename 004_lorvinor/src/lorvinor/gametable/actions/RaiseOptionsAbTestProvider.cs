namespace lorvinor.gametable.actions
{
	/// <summary>
	/// Whether the player's A/B test group sees the raise options: a player in a group (any id the
	/// server sends) sees them; group 0, the default, sees none.
	/// </summary>
	public class RaiseOptionsAbTestProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.gametable.actions.IRaiseOptionsAbTestProvider
	{
		public RaiseOptionsAbTestProvider(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public RaiseOptionsAbTestProvider(global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			global::lorvinor.gametable.actions.RaiseOptionsAbTestProvider.__hx_ctor_pf_gametable_actions_RaiseOptionsAbTestProvider(this, abTestProvider);
		}
		
		
		public static void __hx_ctor_pf_gametable_actions_RaiseOptionsAbTestProvider(global::lorvinor.gametable.actions.RaiseOptionsAbTestProvider __hx_this, global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			__hx_this._abTestProvider = abTestProvider;
		}
		
		
		public global::lorvinor.data.providers.ABTestProvider _abTestProvider;
		
		public virtual bool get_isActiveRaiseOptionsEnabled()
		{
			return ( this._abTestProvider.raiseOptionsUserGroupId() != 0 );
		}
		
		
		public virtual bool get_isRaiseBarQuickRaiseOptionsEnabled()
		{
			return ( this._abTestProvider.raiseOptionsUserGroupId() != 0 );
		}
		
		
		public virtual bool get_isPendingRaiseOptionsEnabled()
		{
			return ( this._abTestProvider.raiseOptionsUserGroupId() != 0 );
		}
		
		
	}
}
