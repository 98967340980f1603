namespace lorvinor.socialcenter.communication.socialservice
{
	/// <summary>
	/// The messenger's handler for social messages: the payload goes to the service, and the
	/// message counts as handled.
	/// </summary>
	public class SocialService_start_Fun : global::haxe.lang.Function
	{
		public SocialService_start_Fun(global::lorvinor.socialcenter.communication.socialservice.SocialService _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}

		public global::lorvinor.socialcenter.communication.socialservice.SocialService _gthis;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::messaging.Message<global::lorvinor.socialcenter.SocialMessage> message = (global::messaging.Message<global::lorvinor.socialcenter.SocialMessage>) __fn_dyn1;
			this._gthis.onMessage(message.payload);
			return global::hxasync.Task<object>.forResult<bool>(new global::haxe.lang.Null<bool>(true, true), null);
		}
	}
}
