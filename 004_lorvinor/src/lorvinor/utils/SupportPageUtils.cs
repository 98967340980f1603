namespace lorvinor.utils
{
	/// <summary>
	/// The support pages' addresses, the dynamic config's templates (SupportPageLinkTemplate and
	/// SupportPageWithTicketLinkTemplate) filled with the player's id ({0}). They are read on every
	/// call, so a newer config applies.
	/// </summary>
	public class SupportPageUtils : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public SupportPageUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public SupportPageUtils(global::lorvinor.dynamicconfig.IProjectConfig config, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.utils.SupportPageUtils.__hx_ctor_pf_utils_SupportPageUtils(this, config, userDataProvider);
		}


		public static void __hx_ctor_pf_utils_SupportPageUtils(global::lorvinor.utils.SupportPageUtils __hx_this, global::lorvinor.dynamicconfig.IProjectConfig config, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._config = config;
			__hx_this._userDataProvider = userDataProvider;
		}


		public global::lorvinor.dynamicconfig.IProjectConfig _config;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public virtual string get_supportPageUrl()
		{
			return global::momo.utils.FormatUtil.formatSingle(this._config.supportPageLinkTemplate(), this._userDataProvider.userId);
		}


		/// <summary>
		/// The support page that opens a new ticket.
		/// </summary>
		public virtual string get_supportPageWithOpenTikectUrl()
		{
			return global::momo.utils.FormatUtil.formatSingle(this._config.supportPageWithTicketLinkTemplate(), this._userDataProvider.userId);
		}

	}
}
