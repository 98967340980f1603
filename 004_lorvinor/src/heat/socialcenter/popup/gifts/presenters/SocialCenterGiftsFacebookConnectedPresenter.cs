/*
 * Tab presenter backed by SceneGiftsFCUView. initWithView hooks the view's invite button to
 * onbtnInvite, which only re-emits as inviteClicked, so whoever listens to that signal decides
 * what inviting does. Dispose unhooks the same handler. The view-typed members cast typedView, so
 * they need initWithView to have run.
 */
namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// The gifts tab of a connected player who has no friends in the game yet; its button leads to inviting them.
	/// </summary>
	public class SocialCenterGiftsFacebookConnectedPresenter : global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>
	{
		/// <summary>
		/// Runs no setup: inviteClicked stays null and the base tab setup is skipped.
		/// </summary>
		public SocialCenterGiftsFacebookConnectedPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SocialCenterGiftsFacebookConnectedPresenter(global::lorvinor.sound.SoundController soundController) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// The C# base call got only the empty marker, so the base tab setup runs here
			// explicitly, before the signal is created.
			global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>.__hx_ctor_heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter<object>(this, soundController);
			this.inviteClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
		}

		public global::momo.signals.SignalBase0 inviteClicked;

		public override void initWithView(global::sydenor.common.ui.UIControl rootView)
		{
			base.initWithView(rootView);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::heat.views.ext.social.SceneGiftsFCUView) (this.typedView) ).btnInvite) ).Clicked += new global::System.Action(this.onbtnInvite);
		}

		public virtual void onbtnInvite()
		{
			this.inviteClicked.emit();
		}

		public override global::Evtero.Scene.V3.ContainerNode getEventFilterTarget()
		{
			return ((global::heat.views.ext.social.SceneGiftsFCUView) (this.typedView) ).popup;
		}

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.social.SceneGiftsFCUView);
		}

		public override void Dispose()
		{
			// A new delegate for the same method and target compares equal to the one added in
			// initWithView, so this removes that subscription.
			base.Dispose();
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::heat.views.ext.social.SceneGiftsFCUView) (this.typedView) ).btnInvite) ).Clicked -= new global::System.Action(this.onbtnInvite);
		}
	}
}
