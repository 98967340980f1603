namespace lorvinor.serverpopup.newinapp.data
{
	/// <summary>
	/// How a new in-app offer was left: the index of the action button taken, or -1 when it was
	/// closed.
	/// </summary>
	public class NewInAppResult : global::haxe.lang.HxObject
	{
		public NewInAppResult(global::haxe.lang.EmptyObject empty)
		{
		}

		public NewInAppResult(int actionIndex)
		{
			global::lorvinor.serverpopup.newinapp.data.NewInAppResult.__hx_ctor_lorvinor_serverpopup_newinapp_data_NewInAppResult(this, actionIndex);
		}


		public static void __hx_ctor_lorvinor_serverpopup_newinapp_data_NewInAppResult(global::lorvinor.serverpopup.newinapp.data.NewInAppResult __hx_this, int actionIndex)
		{
			__hx_this.actionIndex = actionIndex;
		}

		public int actionIndex;

		public virtual bool get_isClosed()
		{
			return this.actionIndex < 0;
		}
	}
}
