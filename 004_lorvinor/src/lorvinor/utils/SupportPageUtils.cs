namespace lorvinor.utils
{
	/// <summary>
	/// The support pages' addresses, as the dynamic config gives them (SupportPageLinkTemplate and
	/// SupportPageWithTicketLinkTemplate). They are read on every call, so a newer config applies.
	/// </summary>
	public class SupportPageUtils : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public SupportPageUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public SupportPageUtils(global::lorvinor.dynamicconfig.IProjectConfig config)
		{
			global::lorvinor.utils.SupportPageUtils.__hx_ctor_pf_utils_SupportPageUtils(this, config);
		}


		public static void __hx_ctor_pf_utils_SupportPageUtils(global::lorvinor.utils.SupportPageUtils __hx_this, global::lorvinor.dynamicconfig.IProjectConfig config)
		{
			__hx_this._config = config;
		}


		public global::lorvinor.dynamicconfig.IProjectConfig _config;

		public virtual string get_supportPageUrl()
		{
			return this._config.supportPageLinkTemplate();
		}


		/// <summary>
		/// The support page that opens a new ticket.
		/// </summary>
		public virtual string get_supportPageWithOpenTikectUrl()
		{
			return this._config.supportPageWithTicketLinkTemplate();
		}

	}
}
