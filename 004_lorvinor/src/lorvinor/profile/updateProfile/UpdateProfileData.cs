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
			this.name = name;
			this.imageUrl = imageUrl;
		}

		public string name;

		public string imageUrl;
	}
}
