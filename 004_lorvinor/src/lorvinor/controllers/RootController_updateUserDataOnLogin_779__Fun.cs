namespace lorvinor.controllers
{
	/// <summary>
	/// The push token is known: it is sent to the game server for this player.
	/// </summary>
	public class RootController_updateUserDataOnLogin_779__Fun : global::haxe.lang.Function
	{
		public RootController_updateUserDataOnLogin_779__Fun(global::lorvinor.controllers.RootController self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			string notificationToken = global::haxe.lang.Runtime.toString(( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			this.self.onNotificationTokenUpdated(notificationToken);
			return null;
		}
		
	}
}
