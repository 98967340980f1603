namespace lorvinor.profile
{
	/// <summary>
	/// The game server answered the profile change: once it took it, the player's data carry the
	/// name and picture (USER_PROFILE_NAME_UPDATED, USER_PROFILE_IMAGE_UPDATED); either way the
	/// card shows the profile the server keeps.
	/// </summary>
	public class LoadAndShowProfileController_updateProfile_226__Fun : global::haxe.lang.Function
	{
		public LoadAndShowProfileController_updateProfile_226__Fun(string name, string imageUrl, global::lorvinor.profile.LoadAndShowProfileController _gthis) : base(1, 0)
		{
			this.name = name;
			this.imageUrl = imageUrl;
			this._gthis = _gthis;
		}
		
		
		public string name;
		
		public string imageUrl;
		
		public global::lorvinor.profile.LoadAndShowProfileController _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( this._gthis.get_state() != global::sydenor.common.controllers.infra.ControllerBase.STARTED ))
			{
				return null;
			}
			
			if (( ! (task.get_isFaulted()) && ! (task.get_isCancelled()) && ( task.get_result().@value.index == 0 ) ))
			{
				this._gthis._eventDispatcher.dispatchEvent("USER_PROFILE_NAME_UPDATED", this.name);
				this._gthis._eventDispatcher.dispatchEvent("USER_PROFILE_IMAGE_UPDATED", this.imageUrl);
			}
			else
			{
				global::lorvinor.log.PFLog.e("The profile change was not taken", ( task.get_isFaulted() ) ? task.get_error() : null, null);
			}
			
			this._gthis.loadSelectedPlayer();
			return null;
		}
		
	}
}
