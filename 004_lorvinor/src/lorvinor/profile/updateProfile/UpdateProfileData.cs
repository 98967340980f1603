namespace lorvinor.profile.updateProfile
{
	/// <summary>
	/// What the player changes in his profile: his name and his picture (null keeps the current
	/// one).
	/// </summary>
	public class UpdateProfileData : global::haxe.lang.HxObject
	{
		public UpdateProfileData(global::haxe.lang.EmptyObject empty)
		{
		}

		public UpdateProfileData(string name, string imageUrl)
		{
			global::lorvinor.profile.updateProfile.UpdateProfileData.__hx_ctor_lorvinor_profile_updateProfile_UpdateProfileData(this, name, imageUrl);
		}


		public static void __hx_ctor_lorvinor_profile_updateProfile_UpdateProfileData(global::lorvinor.profile.updateProfile.UpdateProfileData __hx_this, string name, string imageUrl)
		{
			__hx_this.name = name;
			__hx_this.imageUrl = imageUrl;
		}

		public string name;

		public string imageUrl;
	}
}
