namespace lorvinor.serverpopup.myname
{
	/// <summary>
	/// Decides when the server's name popup may show: in the lobby, not at a game table, and once a
	/// login at most.
	/// </summary>
	public class MyNamePopupService : global::haxe.lang.HxObject, global::lorvinor.serverpopup.myname.IMyNamePopupService, global::hxautofac.IInjectable
	{
		public MyNamePopupService(global::haxe.lang.EmptyObject empty)
		{
		}

		public MyNamePopupService()
		{
			global::lorvinor.serverpopup.myname.MyNamePopupService.__hx_ctor_lorvinor_serverpopup_myname_MyNamePopupService(this);
		}


		public static void __hx_ctor_lorvinor_serverpopup_myname_MyNamePopupService(global::lorvinor.serverpopup.myname.MyNamePopupService __hx_this)
		{
		}

		public bool _isInLobby;

		public bool _wasShown;

		public virtual void onLogin()
		{
			this._wasShown = false;
		}

		public virtual void onLobbyInit()
		{
			this._isInLobby = true;
		}

		public virtual void onGameTableInit()
		{
			this._isInLobby = false;
		}

		public virtual void onPopupShown()
		{
			this._wasShown = true;
		}

		public virtual bool get_isShowAllowed()
		{
			return this._isInLobby && !this._wasShown;
		}
	}
}
