/*
 * Called with no arguments, it starts keepAlive on the controller's session service with the
 * dispose token. It returns that task unchanged, so the caller decides how to wait and how to
 * handle errors.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Keeps the session alive, under the spinner.
	/// </summary>
	public class GameTableController_onAppBackFromBackground_601__Fun : global::haxe.lang.Function
	{
		public GameTableController_onAppBackFromBackground_601__Fun(global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			return this._gthis._sessionKeepAliveService.keepAlive(this._gthis.get_disposeToken());
		}
		
	}
}
