namespace lorvinor.serverpopup
{
	/// <summary>
	/// Orders the lobby popup queue: popups are shown in the order the server created them, that
	/// is by id; popups of equal id keep their order.
	/// </summary>
	public class ServerPopupSortStrategy : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public ServerPopupSortStrategy(global::haxe.lang.EmptyObject empty)
		{
		}

		public ServerPopupSortStrategy()
		{
			global::lorvinor.serverpopup.ServerPopupSortStrategy.__hx_ctor_lorvinor_serverpopup_ServerPopupSortStrategy(this);
		}


		public static void __hx_ctor_lorvinor_serverpopup_ServerPopupSortStrategy(global::lorvinor.serverpopup.ServerPopupSortStrategy __hx_this)
		{
		}

		public virtual global::Array<object> sort(global::Array<object> popups)
		{
			global::System.Collections.Generic.List<object> ordered = new global::System.Collections.Generic.List<object>();
			for (int i = 0; i < popups.length; i++)
			{
				ordered.Add(popups[i]);
			}
			global::System.Collections.Generic.List<object> sorted = global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.OrderBy(ordered, p => ((global::lorvinor.serverpopup.IServerPopup) p).get_id()));
			return new global::Array<object>(sorted.ToArray());
		}
	}
}
