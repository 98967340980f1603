/*
 * Drives the guest's friends tab. A click on its connect button is passed on as the connectClicked
 * signal. initWithView hooks the button of the SceneFriendsGUView that getViewType reports, and
 * Dispose unhooks it. The owner of the presenter decides what connecting means.
 */
namespace heat.socialcenter.popup.friends.presenters
{
	/// <summary>
	/// The friends tab of a guest player: friends come with a connected social network account, which its button asks for.
	/// </summary>
	public class SocialCenterFriendsGuestPresenter : global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>
	{
		public SocialCenterFriendsGuestPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		/// <summary>
		/// The base part is set up by its static initializer with the sound controller. The signal
		/// is created here, so subscribers can attach before the view arrives.
		/// </summary>
		public SocialCenterFriendsGuestPresenter(global::lorvinor.sound.SoundController soundController) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>.__hx_ctor_heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter<object>(this, soundController);
			this.connectClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
		}

		public global::momo.signals.SignalBase0 connectClicked;

		public override void initWithView(global::sydenor.common.ui.UIControl rootView)
		{
			base.initWithView(rootView);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::heat.views.ext.social.SceneFriendsGUView) (this.typedView) ).btnConnect) ).Clicked += new global::System.Action(this.onbtnConnect);
		}

		public virtual void onbtnConnect()
		{
			this.connectClicked.emit();
		}

		/// <summary>
		/// The view's popup node is the target the base class filters events on.
		/// </summary>
		public override global::Evtero.Scene.V3.ContainerNode getEventFilterTarget()
		{
			return ((global::heat.views.ext.social.SceneFriendsGUView) (this.typedView) ).popup;
		}

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.social.SceneFriendsGUView);
		}

		/// <summary>
		/// The -= with a new delegate detaches the one added in initWithView, because delegates to
		/// the same method and object are equal.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::heat.views.ext.social.SceneFriendsGUView) (this.typedView) ).btnConnect) ).Clicked -= new global::System.Action(this.onbtnConnect);
		}
	}
}
