namespace heat.lobby.promotions
{
	/// <summary>
	/// The promotion button the lobby shows: the image of the promotion, whether it is the only
	/// one (so it does not cycle), and what a click does.
	/// </summary>
	public class PromotionButtonModel : global::haxe.lang.HxObject
	{
		public PromotionButtonModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PromotionButtonModel(string imageUrl, bool isSingle, global::haxe.lang.Function onClick)
		{
			global::heat.lobby.promotions.PromotionButtonModel.__hx_ctor_heat_lobby_promotions_PromotionButtonModel(this, imageUrl, isSingle, onClick);
		}
		
		
		public static void __hx_ctor_heat_lobby_promotions_PromotionButtonModel(global::heat.lobby.promotions.PromotionButtonModel __hx_this, string imageUrl, bool isSingle, global::haxe.lang.Function onClick)
		{
			__hx_this.imageUrl = imageUrl;
			__hx_this.isSingle = isSingle;
			__hx_this._onClick = onClick;
		}
		
		
		public string imageUrl;
		
		public bool isSingle;
		
		public global::haxe.lang.Function _onClick;
		
		public virtual void click()
		{
			this._onClick.__hx_invoke0_o();
		}
	}
}
