namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// Shows the rings tooltip of the social center: the plain ring popup state of the tooltip view.
	/// </summary>
	public class SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun : global::haxe.lang.Function
	{
		public static global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun __hx_current;

		public SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun() : base(1, 0)
		{
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView container = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView) (((object) (__fn_float1) )) ) : ((global::heat.views.ext.rings.collectRingPoints.SceneRingPopupView) (__fn_dyn1) );
			container.ringPopup_ShowPopup();
			return null;
		}
	}
}
