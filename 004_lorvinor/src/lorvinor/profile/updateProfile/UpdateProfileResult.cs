namespace lorvinor.profile.updateProfile
{
	/// <summary>
	/// Whether the server took the profile change, and why not when it did not.
	/// </summary>
	public class UpdateProfileResult : global::haxe.lang.HxObject
	{
		public UpdateProfileResult(global::haxe.lang.EmptyObject empty)
		{
		}

		public UpdateProfileResult(bool success, string error)
		{
			global::lorvinor.profile.updateProfile.UpdateProfileResult.__hx_ctor_lorvinor_profile_updateProfile_UpdateProfileResult(this, success, error);
		}


		public static void __hx_ctor_lorvinor_profile_updateProfile_UpdateProfileResult(global::lorvinor.profile.updateProfile.UpdateProfileResult __hx_this, bool success, string error)
		{
			__hx_this.success = success;
			__hx_this.error = error;
		}

		public bool success;

		public string error;
	}
}
