namespace lorvinor.profile
{
	/// <summary>
	/// Asks the lobby to show the profile popup of the player with the external user id.
	/// </summary>
	public class ShowProfilePopupEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public ShowProfilePopupEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ShowProfilePopupEvent(string externalUserId)
		{
			global::lorvinor.profile.ShowProfilePopupEvent.__hx_ctor_pf_profile_ShowProfilePopupEvent(this, externalUserId);
		}
		
		
		public static void __hx_ctor_pf_profile_ShowProfilePopupEvent(global::lorvinor.profile.ShowProfilePopupEvent __hx_this, string externalUserId)
		{
			__hx_this.externalUserId = externalUserId;
		}
		
		
		public string externalUserId;
		
	}
}
