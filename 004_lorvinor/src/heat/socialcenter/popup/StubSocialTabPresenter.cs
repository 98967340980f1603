/*
 * Fills the two text nodes of a SceneSocialTabView with a title and a message.
 * SocialCenterPopupController creates it when a tab fails, calls setup with that tab's texts, and
 * adds its view to the popup container.
 */
namespace heat.socialcenter.popup
{
	/// <summary>
	/// The tab shown in place of one that could not load: its title and the error message.
	/// </summary>
	public class StubSocialTabPresenter : global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>
	{
		/// <summary>
		/// Skips the base initializer, so no sound controller is set.
		/// </summary>
		public StubSocialTabPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		/// <summary>
		/// Passes the sound controller to the base initializer.
		/// </summary>
		public StubSocialTabPresenter(global::lorvinor.sound.SoundController soundController) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>.__hx_ctor_heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter<object>(this, soundController);
		}

		/// <summary>
		/// Sets only the text of the two nodes and leaves their formatting as the view defines it.
		/// </summary>
		public virtual void setup(string title, string message)
		{
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (((global::heat.views.ext.social.SceneSocialTabView) (this.typedView) ).txtTitle) ).FormattedTextLine.Text = title;
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (((global::heat.views.ext.social.SceneSocialTabView) (this.typedView) ).txt) ).FormattedTextLine.Text = message;
		}

		public override global::Evtero.Scene.V3.ContainerNode getEventFilterTarget()
		{
			// The view's popup node is what the base uses as its event filter target.
			return ((global::heat.views.ext.social.SceneSocialTabView) (this.typedView) ).popup;
		}

		public override global::System.Type getViewType()
		{
			// Tells the base which view type this presenter works with.
			return typeof(global::heat.views.ext.social.SceneSocialTabView);
		}
	}
}
