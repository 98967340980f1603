namespace lorvinor.controllers
{
	/// <summary>
	/// The splash screen's progress: how far the preloader lets the bar go now.
	/// </summary>
	public class PreloaderController_onStart_44__Fun : global::haxe.lang.Function
	{
		public PreloaderController_onStart_44__Fun(global::lorvinor.controllers.PreloaderController _gthis) : base(0, 1)
		{
			this._gthis = _gthis;
		}
		
		
		public override double __hx_invoke0_f()
		{
			return this._gthis.progressLimit;
		}
		
		
		public global::lorvinor.controllers.PreloaderController _gthis;
		
	}
}
