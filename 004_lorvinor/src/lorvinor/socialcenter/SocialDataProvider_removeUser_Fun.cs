namespace lorvinor.socialcenter
{
	/// <summary>
	/// Keeps the users whose id is not the removed one.
	/// </summary>
	public class SocialDataProvider_removeUser_Fun : global::haxe.lang.Function
	{
		public SocialDataProvider_removeUser_Fun(string userId) : base(1, 0)
		{
			this.userId = userId;
		}

		public string userId;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult user = (global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult) __fn_dyn1;
			return global::Std.@string(user.userId) != this.userId;
		}
	}
}
