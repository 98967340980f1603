namespace lorvinor.authentication.services
{
	/// <summary>
	/// Tells the game's services that the player logged in or out: onLogin and onLogout fire, and
	/// isLoggedIn holds the state for a service that starts later.
	/// </summary>
	public class LoginNotificationService : global::haxe.lang.HxObject, global::lorvinor.authentication.services.ILoginNotificationService, global::hxautofac.IInjectable
	{
		public LoginNotificationService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LoginNotificationService()
		{
			global::lorvinor.authentication.services.LoginNotificationService.__hx_ctor_pf_authentication_services_LoginNotificationService(this);
		}
		
		
		public static void __hx_ctor_pf_authentication_services_LoginNotificationService(global::lorvinor.authentication.services.LoginNotificationService __hx_this)
		{
			__hx_this.isLoggedIn = false;
			__hx_this.onLogin = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onLogout = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public global::momo.signals.SignalBase0 onLogin;
		
		public global::momo.signals.SignalBase0 onLogout;
		
		public bool isLoggedIn;
		
		public virtual void notifyLogin()
		{
			this.isLoggedIn = true;
			this.onLogin.emit();
		}
		
		
		public virtual void notifyLogout()
		{
			this.isLoggedIn = false;
			this.onLogout.emit();
		}
		
		
	}
}
