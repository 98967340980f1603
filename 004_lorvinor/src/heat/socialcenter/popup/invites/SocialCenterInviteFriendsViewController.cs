/*
 * Runs the invite tab inside the social center. Calls come in this order: applyToViewParent,
 * loadData, showView, closeView. loadData builds the tab presenter and an InviteFriendsController
 * that shares this controller's view context, then gives that controller the presenter and its
 * click signal. From then on, inviting is handled by that controller, and this one only places,
 * shows and removes the tab's view.
 */
namespace heat.socialcenter.popup.invites
{
	/// <summary>
	/// The social center's invites tab: the ways to invite friends and the invite bonus, as the
	/// invite friends popup offers them (an InviteFriendsController working on this tab instead of
	/// its popup).
	/// </summary>
	public class SocialCenterInviteFriendsViewController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::lorvinor.controllers.popup.social.ISocialCenterUIController, global::hxautofac.IInjectable
	{
		public SocialCenterInviteFriendsViewController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._presenterFactory = presenterFactory;
			this._controllerFactory = controllerFactory;
			this.viewClosed = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.viewReady = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.dataLoaded = global::momo.signals._Signal0.Signal0_Impl_._new();
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::momo.signals.SignalBase0 viewClosed;

		public global::momo.signals.SignalBase0 viewReady;

		public global::momo.signals.SignalBase0 dataLoaded;

		public global::Evtero.Scene.V3.ContainerNode _viewParent;

		public global::heat.socialcenter.popup.invites.SocialCenterInviteFriendsPresenter _tabPresenter;

		public global::lorvinor.invitefriends.controllers.InviteFriendsController _inviteFriendsController;

		public virtual global::momo.signals.SignalBase0 get_viewClosed()
		{
			return this.viewClosed;
		}

		public virtual global::momo.signals.SignalBase0 get_viewReady()
		{
			return this.viewReady;
		}

		public virtual global::momo.signals.SignalBase0 get_dataLoaded()
		{
			return this.dataLoaded;
		}

		public virtual void applyToViewParent(global::Evtero.Scene.V3.ContainerNode containerNode)
		{
			this._viewParent = containerNode;
		}

		public virtual global::hxasync.Task<global::Unit> loadData()
		{
			this._tabPresenter = this._presenterFactory.createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_invites_SocialCenterInviteFriendsPresenter(typeof(global::heat.socialcenter.popup.invites.SocialCenterInviteFriendsPresenter));
			// The tab's viewReady is forwarded as this controller's viewReady, so its listeners
			// hear when the tab's view is ready.
			this._tabPresenter.viewReady.@add(new global::haxe.lang.Closure(this.viewReady, "emit", 1125490259));
			this._inviteFriendsController = this._controllerFactory.createEx<global::lorvinor.invitefriends.controllers.InviteFriendsController>(typeof(global::lorvinor.invitefriends.controllers.InviteFriendsController), null).withContext(this.viewContext).build();
			// Sets the call screen label for this tab's use of the invite flow.
			this._inviteFriendsController.set_callScreen("socialCenter");
			this._inviteFriendsController.setupPresenter(this._tabPresenter, this._tabPresenter.inviteMethodClicked);
			this.addController(this._inviteFriendsController);
			// Only the load request starts here. dataLoaded is emitted straight after, without
			// waiting for it, and the returned task is already completed with Unit.NOTHING.
			this._inviteFriendsController.loadInviteMethodsData();
			this.dataLoaded.emit();
			return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), global::hxasync.cancellation.CancellationToken.NONE);
		}

		public virtual void showView()
		{
			// Needs applyToViewParent and loadData to have run first, because both fields are null
			// before them.
			this._viewParent.AddChild(this._tabPresenter.view);
			// The view method is called by name at runtime, so renaming popup_PopupShow on the
			// view would fail only at this call.
			global::haxe.lang.Runtime.callField(this._tabPresenter.typedView, "popup_PopupShow", 1248126486, null);
		}

		public virtual void closeView()
		{
			this._tabPresenter.closeView();
			// The view is removed without disposing it; the presenter itself is disposed only in
			// onDispose.
			this._viewParent.RemoveChild(this._tabPresenter.view, global::Evtero.Components.ComponentRemoveMode.Remove);
			this.viewClosed.emit();
		}

		public override void onDispose()
		{
			// _tabPresenter is null when loadData never ran.
			if (this._tabPresenter != null)
			{
				this._tabPresenter.Dispose();
			}
		}
	}
}
