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
			this.success = success;
			this.error = error;
		}

		public bool success;

		public string error;
	}
}
