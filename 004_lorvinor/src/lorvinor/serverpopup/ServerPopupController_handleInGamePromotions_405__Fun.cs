/*
 * Mapper that builds one InGamePromotionData from each popup passed in.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Reads an in-game promotion from its popup.
	/// </summary>
	public class ServerPopupController_handleInGamePromotions_405__Fun : global::haxe.lang.Function
	{
		public ServerPopupController_handleInGamePromotions_405__Fun() : base(1, 0)
		{
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The dynamic argument is cast to IServerPopup, so anything else fails the cast.
			return new global::lorvinor.serverpopup.igpromo.data.InGamePromotionData((global::lorvinor.serverpopup.IServerPopup) __fn_dyn1);
		}
	}
}
