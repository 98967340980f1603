/*
 * Invite tab presenter. initWithView hooks three buttons, and each click emits inviteMethodClicked
 * with an invite method from _inviteMethods and the pressed button node. setupMethods stores the
 * methods and picks the one- or two-button layout from their count. blockUI and enableUI toggle
 * input on the whole view, and Dispose unhooks the buttons.
 */
namespace heat.socialcenter.popup.invites
{
	/// <summary>
	/// The invite tab: the invite bonus, one or two invite buttons (two ways give the two-button
	/// layout) and inviteMethodClicked with the chosen way and the button pressed.
	/// </summary>
	public class SocialCenterInviteFriendsPresenter : global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>, global::lorvinor.invitefriends.presenters.IInvitesFriendsPresenter
	{
		public SocialCenterInviteFriendsPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SocialCenterInviteFriendsPresenter(global::lorvinor.sound.SoundController soundController) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>.__hx_ctor_heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter<object>(this, soundController);
			// The first argument is the invite method and the second is the button node that was
			// pressed.
			this.inviteMethodClicked = global::momo.signals._Signal2.Signal2_Impl_._new<object, object>();
			this._inviteMethods = new global::Array<object>();
		}

		public global::momo.signals.SignalBase2<object, object> inviteMethodClicked;

		public global::Array<object> _inviteMethods;

		public global::heat.views.ext.social.SceneInviteFriendsStartView get_inviteView()
		{
			return ((global::heat.views.ext.social.SceneInviteFriendsStartView) (this.typedView) );
		}

		public override void initWithView(global::sydenor.common.ui.UIControl rootView)
		{
			base.initWithView(rootView);
			this.get_inviteView().btnStart.Clicked += new global::System.Action(this.onInviteFriendsClick);
			this.get_inviteView().btnShareLink.Clicked += new global::System.Action(this.onShareButtonClick);
			this.get_inviteView().btnFbInvite.Clicked += new global::System.Action(this.onFbInviteButtonClick);
		}

		/// <summary>
		/// The same reward string goes into both the reward text and the reward title.
		/// </summary>
		public virtual void setupReward(string reward)
		{
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_inviteView().txtReward) ).FormattedTextLine.Text = reward;
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.get_inviteView().txtRewardTitle) ).FormattedTextLine.Text = reward;
		}

		public virtual void setupMethods(global::Array<object> inviteMethods)
		{
			this._inviteMethods = inviteMethods;
			// Only exactly two methods choose the two-button layout. Any other count, including
			// zero or three, gets the one-button layout.
			if (this._inviteMethods.length == 2)
			{
				this.get_inviteView().twoButtons_BtnTwo();
				return;
			}
			this.get_inviteView().twoButtons_BtnOne();
		}

		/// <summary>
		/// Blocks events on the root view, so none of the buttons react until enableUI clears the
		/// flag.
		/// </summary>
		public virtual void blockUI()
		{
			((global::Evtero.Scene.V3.AbstractNode) (this.view) ).BlockEvents = true;
		}

		public virtual void enableUI()
		{
			((global::Evtero.Scene.V3.AbstractNode) (this.view) ).BlockEvents = false;
		}

		public virtual void onInviteFriendsClick()
		{
			// btnStart and btnShareLink both send the first method; the button passed along tells
			// the listener which one was pressed.
			this.inviteMethodClicked.emit(this._inviteMethods[0], this.get_inviteView().btnStart);
		}

		public virtual void onShareButtonClick()
		{
			this.inviteMethodClicked.emit(this._inviteMethods[0], this.get_inviteView().btnShareLink);
		}

		public virtual void onFbInviteButtonClick()
		{
			// With a single method, the second button sends nothing.
			if (this._inviteMethods.length > 1)
			{
				this.inviteMethodClicked.emit(this._inviteMethods[1], this.get_inviteView().btnFbInvite);
			}
		}

		public override global::Evtero.Scene.V3.ContainerNode getEventFilterTarget()
		{
			return this.get_inviteView().popup;
		}

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.social.SceneInviteFriendsStartView);
		}

		public override void Dispose()
		{
			base.Dispose();
			// New delegates equal the ones added in initWithView because they share target and
			// method, so these lines detach them.
			this.get_inviteView().btnStart.Clicked -= new global::System.Action(this.onInviteFriendsClick);
			this.get_inviteView().btnShareLink.Clicked -= new global::System.Action(this.onShareButtonClick);
			this.get_inviteView().btnFbInvite.Clicked -= new global::System.Action(this.onFbInviteButtonClick);
		}
	}
}
