namespace lorvinor.advertisement.services
{
	/// <summary>
	/// After the ads logic's initialization: its result goes to the service; a failed
	/// initialization is passed on as the task's error.
	/// </summary>
	public class AdvertisementService_loadAdvertisement_Fun : global::haxe.lang.Function
	{
		public AdvertisementService_loadAdvertisement_Fun(global::lorvinor.advertisement.services.AdvertisementService _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}

		public global::lorvinor.advertisement.services.AdvertisementService _gthis;

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.advertisement.logic.data.AdvertisementInitializationResult> task = (global::hxasync.Task<global::lorvinor.advertisement.logic.data.AdvertisementInitializationResult>) __fn_dyn1;
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				throw global::haxe.lang.HaxeException.wrap(task.get_error());
			}
			this._gthis.onInitialized(task.get_result().value);
			return global::Unit.NOTHING;
		}
	}
}
