namespace heat.gametable.tooltips
{
	/// <summary>
	/// Whether the "it is your cards" tooltip that points at the player's cards is still to be shown: it is shown once per user, the first time the table
	/// asks; not again while it shows, and never once its indicator has ended (marked as shown).
	/// </summary>
	public class ItIsYourCardsTooltipModel : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public ItIsYourCardsTooltipModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ItIsYourCardsTooltipModel(global::lorvinor.storage.IStorage storage)
		{
			global::heat.gametable.tooltips.ItIsYourCardsTooltipModel.__hx_ctor_heat_gametable_tooltips_ItIsYourCardsTooltipModel(this, storage);
		}
		
		
		public static void __hx_ctor_heat_gametable_tooltips_ItIsYourCardsTooltipModel(global::heat.gametable.tooltips.ItIsYourCardsTooltipModel __hx_this, global::lorvinor.storage.IStorage storage)
		{
			__hx_this._storage = storage;
		}
		
		
		public static string SHOWN_KEY = "itIsYourCardsTooltipShown";
		
		public global::lorvinor.storage.IStorage _storage;
		
		public bool _displaying;
		
		public virtual bool needDisplayTooltip()
		{
			return ! (this._displaying || this._storage.has(global::heat.gametable.tooltips.ItIsYourCardsTooltipModel.SHOWN_KEY, global::lorvinor.storage.StorageMode.UserSpecific)) ;
		}
		
		
		public virtual void startDisplaying()
		{
			this._displaying = true;
		}
		
		
		public virtual void markTooltipAsShown()
		{
			this._storage.save(global::heat.gametable.tooltips.ItIsYourCardsTooltipModel.SHOWN_KEY, true, global::lorvinor.storage.StorageMode.UserSpecific);
		}
		
		
		public virtual void finishDisplaying()
		{
			this._displaying = false;
		}
	}
}
