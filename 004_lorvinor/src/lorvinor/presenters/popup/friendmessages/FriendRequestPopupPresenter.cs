/*
 * Shows a friend request popup over the game scene and closes it with a FriendRequestPopupResult
 * that carries a FriendResponseType. onInit records a reach event, hooks the Approve and Decline
 * buttons, puts a web image node into the view's userImage container, starts a 15-second timer and
 * plays the show panel. setData fills in the player name and image, and it depends on the image
 * node that onInit creates. Approve, Decline, the timer and forceClose all end in hide. hide
 * unhooks the buttons and plays the hide panel, and it closes the popup only once the
 * friendsRequest state machine enters its "empty" state. A one-shot listener on that state does
 * the closing and then removes itself from the state's Entered event.
 */
using System;
using haxe.lang;
using lorvinor.models;
using haxe.ds;
using heat.views.ext.social;
using lorvinor.presenters.popup.friendmessages;
using sydenor.common.ui.controls;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using sydenor.common.network;
using momo.ext;
using Evtero.Scene.V3;
using lorvinor.utils;
namespace lorvinor.presenters.popup.friendmessages{
	/// <summary>
	/// Presenter whose popup result is a FriendRequestPopupResult and whose view is a
	/// SceneFriendRequestView. Dispose disposes the popup component.
	/// </summary>
	public class FriendRequestPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupResult, global::heat.views.ext.social.SceneFriendRequestView> , global::System.IDisposable{
		/// <summary>
		/// Stores the dependencies as they are given. The game and loader are only used later, when
		/// setupPlayerImage builds the avatar node.
		/// </summary>
		public FriendRequestPopupPresenter(global::Evtero.Game game, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : base(){
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._analyticsTracker = analyticsTracker;
		}
		
		
		/// <summary>
		/// Fifteen seconds in milliseconds: how long onInit's timer waits before it ignores the
		/// request.
		/// </summary>
		public static int MAX_SHOW_TIME = 15000;
		/// <summary>
		/// Game passed to the WebImageSceneObject that setupPlayerImage creates.
		/// </summary>
		public global::Evtero.Game _game;
		/// <summary>
		/// Avatar node created in setupPlayerImage. setData throws on it if onInit has not run yet.
		/// </summary>
		public global::sydenor.common.ui.controls.WebImageSceneObject _playerImageView;
		/// <summary>
		/// Auto-dismiss timer created in onInit. unregisterListeners sets this reference to default
		/// again when the popup starts hiding.
		/// </summary>
		public global::momo.ext.TimerAnimator _showTimer;
		public global::sydenor.common.network.WebImageLoader _webImageLoader;
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		/// <summary>
		/// Returns the same object as popup.view. The other methods read the view through this
		/// getter, except setData and formatName, which read popup.view directly.
		/// </summary>
		public virtual global::heat.views.ext.social.SceneFriendRequestView get_gameTableFriendshipRequestView(){
			return this.popup.view;
		}
		
		
		/// <summary>
		/// Records the reach event before anything else. It then wires the buttons and the image,
		/// starts the timer, and only after that plays the show panel.
		/// </summary>
		public override    void onInit(){
			this._analyticsTracker.trackEvent("gamescene_friendrequest_reached", default(global::haxe.ds.StringMap<object>), new global::haxe.lang.Null<int>(default(int), false));
			this.setupButtons();
			this.setupPlayerImage(this._webImageLoader);
			// Counts against the popup's FramePulse for MAX_SHOW_TIME as a double (15000.0). When
			// it fires, it calls onIgnore through a Closure looked up by the method name, so
			// renaming onIgnore would break the timeout.
			this._showTimer = new global::momo.ext.TimerAnimator(this.popup.FramePulse, ((double) (global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter.MAX_SHOW_TIME) ), new global::haxe.lang.Closure(this, "onIgnore", 1920315281));
			this._showTimer.startCount(new global::haxe.lang.Null<int>(1, true));
			global::heat.views.ext.social.SceneFriendRequestView view = this.get_gameTableFriendshipRequestView();
			if (view == null) throw new global::System.NullReferenceException();
			// Plays the show transition only after the buttons are hooked, so no click can arrive
			// before its handler is in place.
			view.friendsRequest_ShowPanel();
		}
		
		
		/// <summary>
		/// Disposes the popup component only. The button handlers are removed in hide through
		/// unregisterListeners, not here.
		/// </summary>
		public virtual    void Dispose(){
			((global::Evtero.Components.GameComponent) (this.popup) ).Dispose();
		}
		
		
		/// <summary>
		/// Builds the image node from the stored _game and _webImageLoader fields and passes no
		/// image cache (default IWebImageCache). The node stays without a URL until setData sets
		/// one.
		/// </summary>
		public virtual    void setupPlayerImage(global::sydenor.common.network.WebImageLoader webImageLoader){
			this._playerImageView = new global::sydenor.common.ui.controls.WebImageSceneObject(this._game, this._webImageLoader, default(global::sydenor.common.ui.controls.IWebImageCache));
			heat.views.ext.social.SceneFriendRequestView view = this.get_gameTableFriendshipRequestView();
			if (view == null) throw new global::System.NullReferenceException();
			if (view.userImage == null) throw new global::System.NullReferenceException();
			view.userImage.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._playerImageView) ));
		}
		
		
		/// <summary>
		/// Adds handlers to both buttons. unregisterListeners removes them with new Action
		/// instances of the same methods, which C# delegate equality matches to the ones added
		/// here.
		/// </summary>
		public virtual    void setupButtons(){
			heat.views.ext.social.SceneFriendRequestView view = this.get_gameTableFriendshipRequestView();
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.ButtonNode tmp = view.btnApprove;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp1 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp2 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp1) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.Clicked += new global::System.Action(this.onApproveClicked);
			heat.views.ext.social.SceneFriendRequestView view1 = this.get_gameTableFriendshipRequestView();
			if (view1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.ButtonNode tmp3 = view1.btnDecline;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp4 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp3) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp4) );
			if (tmp5 == null) throw new global::System.NullReferenceException();
			tmp5.Clicked += new global::System.Action(this.onDeclineClicked);
		}
		
		
		/// <summary>
		/// Called from hide. Once it has run, button clicks no longer reach onApproveClicked or
		/// onDeclineClicked while the hide panel plays. The timer reference is also set to default
		/// here.
		/// </summary>
		public virtual    void unregisterListeners(){
			this._showTimer = default(global::momo.ext.TimerAnimator);
			heat.views.ext.social.SceneFriendRequestView view = this.get_gameTableFriendshipRequestView();
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.ButtonNode tmp = view.btnApprove;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp1 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp2 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp1) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.Clicked -= new global::System.Action(this.onApproveClicked);
			heat.views.ext.social.SceneFriendRequestView view1 = this.get_gameTableFriendshipRequestView();
			if (view1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.ButtonNode tmp3 = view1.btnDecline;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp4 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp3) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp4) );
			if (tmp5 == null) throw new global::System.NullReferenceException();
			tmp5.Clicked -= new global::System.Action(this.onDeclineClicked);
		}
		
		
		/// <summary>
		/// Records the approve click, then starts the hide sequence with Approve. The popup closes
		/// only after the panel reaches its empty state.
		/// </summary>
		public virtual    void onApproveClicked(){
			this._analyticsTracker.trackEvent("gamescene_friendrequest_approvebutton_clicked", default(global::haxe.ds.StringMap<object>), new global::haxe.lang.Null<int>(default(int), false));
			this.hide(global::lorvinor.presenters.popup.friendmessages.FriendResponseType.Approve);
		}
		
		
		/// <summary>
		/// Same as approve, but records the decline event and reports Decline.
		/// </summary>
		public virtual    void onDeclineClicked(){
			this._analyticsTracker.trackEvent("gamescene_friendrequest_declinebutton_clicked", default(global::haxe.ds.StringMap<object>), new global::haxe.lang.Null<int>(default(int), false));
			this.hide(global::lorvinor.presenters.popup.friendmessages.FriendResponseType.Decline);
		}
		
		
		/// <summary>
		/// Timer callback. The updateIndex argument is not read, and a timeout is reported as
		/// Ignore.
		/// </summary>
		public virtual    void onIgnore(int updateIndex){
			this.hide(global::lorvinor.presenters.popup.friendmessages.FriendResponseType.Ignore);
		}
		
		
		/// <summary>
		/// Fills the view from outside data. It writes the formatted name into the name text line,
		/// then sets the avatar URL with the userImage container's bounding size as the requested
		/// size. It throws if onInit has not created _playerImageView.
		/// </summary>
		public virtual    void setData(string playerName, string imageUrl){
			heat.views.ext.social.SceneFriendRequestView view = this.popup.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.AbstractTextRendererNode tmp = view.name;
			global::Evtero.Scene.V3.AbstractTextRendererNode tmp1 = ((global::Evtero.Scene.V3.AbstractTextRendererNode) (tmp) );
			if (tmp1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Text.FormattedTextLine tmp2 = ((global::Evtero.Text.FormattedTextLine) (((object) (tmp1.FormattedTextLine) )) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.Text = this.formatName(playerName);
			heat.views.ext.social.SceneFriendRequestView view1 = this.get_gameTableFriendshipRequestView();
			if (view1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.ContainerNode tmp3 = view1.userImage;
			global::Evtero.Scene.V3.AbstractNode node = ((global::Evtero.Scene.V3.AbstractNode) (tmp3) );
			if (((global::Evtero.Scene.V3.AbstractNode) (tmp3) ) == null) throw new global::System.NullReferenceException();
			// No Facebook id is passed: the link comes from the image URL alone.
			this._playerImageView.set_url(global::lorvinor.utils.NetworkUtils.getPlayerImageUri(imageUrl, default(string), node.BoundingRect.Size));
		}
		
		
		/// <summary>
		/// Passes the name text node together with the raw name to NameFormatterUtils, so the
		/// returned text can depend on that node and not only on the string.
		/// </summary>
		public virtual    string formatName(string name){
			heat.views.ext.social.SceneFriendRequestView view = this.popup.view;
			if (view == null) throw new global::System.NullReferenceException();
			return global::lorvinor.utils.NameFormatterUtils.formatName(view.name, name);
		}
		
		
		/// <summary>
		/// Common exit path. It looks up the "empty" state of the friendsRequest state machine and
		/// subscribes a one-shot handler to it. It then unhooks the buttons and plays the hide
		/// panel. When that state is entered, the handler closes the popup with the given type.
		/// </summary>
		public virtual    void hide(global::lorvinor.presenters.popup.friendmessages.FriendResponseType type){
			global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter _gthis = this;
			heat.views.ext.social.SceneFriendRequestView view = this.get_gameTableFriendshipRequestView();
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.ControlNode tmp = view.friendsRequest;
			if (tmp == null) throw new global::System.NullReferenceException();
			global::Evtero.Fsm.BaseState stateMachine = tmp.StateMachine;
			global::Evtero.Fsm.AbstractState tmp1 = ((global::Evtero.Fsm.AbstractState) (stateMachine) );
			if (tmp1 == null) throw new global::System.NullReferenceException();
			// FindStateById looks the state up by the string "empty", so renaming that state in
			// the view's state machine would break closing.
			global::Evtero.Fsm.AbstractState emptyState = tmp1.FindStateById("empty");
			// Closure that holds the response type and this presenter and calls popup.doClose when
			// it is invoked.
			global::haxe.lang.Function listener = ((global::haxe.lang.Function) (new global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter_hide_91__Fun_0(type, _gthis)) );
			// A one-element array lets the handler built on the next line find its own delegate.
			// That delegate is stored in action[0] only after the handler object exists, and the
			// handler reads action[0] later when it unsubscribes.
			global::System.Action[] action = new global::System.Action[1];
			action[0] = new global::System.Action(new global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter_hide_91__Fun(emptyState, listener, action).Delegate);
			// Subscribes before the hide panel starts, so entering the empty state cannot happen
			// before anyone is listening.
			emptyState.Entered += action[0];
			this.unregisterListeners();
			heat.views.ext.social.SceneFriendRequestView view1 = this.get_gameTableFriendshipRequestView();
			if (view1 == null) throw new global::System.NullReferenceException();
			// Starts the hide transition. The actual doClose happens later, when the state machine
			// enters "empty".
			view1.friendsRequest_HidePanel();
		}
		
		
		/// <summary>
		/// Lets callers end the popup from outside. The result is Ignore, the same as a timeout.
		/// </summary>
		public virtual    void forceClose(){
			this.hide(global::lorvinor.presenters.popup.friendmessages.FriendResponseType.Ignore);
		}
		
		
		/// <summary>
		/// Gives the base presenter the view type to use for this popup.
		/// </summary>
		public override   global::System.Type getViewType(){
			return typeof(global::heat.views.ext.social.SceneFriendRequestView);
		}
		
		
	}
}


namespace lorvinor.presenters.popup.friendmessages{
	/// <summary>
	/// Closure for hide. It holds the response type and the presenter (_gthis) and, when invoked,
	/// closes the popup with a new result for that type.
	/// </summary>
	public class FriendRequestPopupPresenter_hide_91__Fun_0 : global::haxe.lang.Function{
		public FriendRequestPopupPresenter_hide_91__Fun_0(global::lorvinor.presenters.popup.friendmessages.FriendResponseType type, global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter _gthis) : base(0, 0){
			this.type = type;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.presenters.popup.friendmessages.FriendResponseType type;
		public global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter _gthis;
		public override   object __hx_invoke0_o(){
			// Builds the result object only at close time, from the type captured when hide ran.
			this._gthis.popup.doClose(new global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupResult(this.type));
			return default(object);
		}
		
		
	}
}


namespace lorvinor.presenters.popup.friendmessages{
	/// <summary>
	/// One-shot Entered handler. It runs the listener, then takes its own delegate out of
	/// this2.Entered, so each hide call closes the popup at most once.
	/// </summary>
	public class FriendRequestPopupPresenter_hide_91__Fun : global::haxe.lang.Function{
		public FriendRequestPopupPresenter_hide_91__Fun(global::Evtero.Fsm.AbstractState this2, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0){
			this.this2 = this2;
			this.listener = listener;
			this.action = action;
		}
		
		
		public global::Evtero.Fsm.AbstractState this2;
		public global::haxe.lang.Function listener;
		public global::System.Action[] action;
		public override   object __hx_invoke0_o(){
			this.Delegate();
			return default(object);
		}
		
		
		/// <summary>
		/// Invokes the listener first, then unsubscribes action[0], which hide filled after this
		/// object was constructed.
		/// </summary>
		public    void Delegate(){
			this.listener.__hx_invoke0_o();
			this.this2.Entered -= this.action[0];
		}
		
		
	}
}


namespace lorvinor.presenters.popup.friendmessages {
	/// <summary>
	/// Enum of the three outcomes. The index passed to the base is also the position of the name in
	/// __hx_constructs.
	/// </summary>
	public class FriendResponseType : global::haxe.lang.Enum {
		public FriendResponseType(int index) : base(index){
		}
		
		
		/// <summary>
		/// Names in index order. For example, getTag on Ignore (index 2) returns "Ignore".
		/// </summary>
		public new static readonly string[] __hx_constructs = new string[]{"Approve", "Decline", "Ignore"};
		
		public static readonly global::lorvinor.presenters.popup.friendmessages.FriendResponseType Approve = new global::lorvinor.presenters.popup.friendmessages.FriendResponseType(0);
		
		public static readonly global::lorvinor.presenters.popup.friendmessages.FriendResponseType Decline = new global::lorvinor.presenters.popup.friendmessages.FriendResponseType(1);
		
		public static readonly global::lorvinor.presenters.popup.friendmessages.FriendResponseType Ignore = new global::lorvinor.presenters.popup.friendmessages.FriendResponseType(2);
		
		public override   string getTag(){
			return global::lorvinor.presenters.popup.friendmessages.FriendResponseType.__hx_constructs[this.index];
		}
		
	}
}


namespace lorvinor.presenters.popup.friendmessages {
	/// <summary>
	/// Result the popup closes with. Its only field is the response, and the __hx_ overrides expose
	/// that field to dynamic get and set calls.
	/// </summary>
	public class FriendRequestPopupResult : global::haxe.lang.HxObject {
		/// <summary>
		/// Constructor that leaves response unset.
		/// </summary>
		public FriendRequestPopupResult(global::haxe.lang.EmptyObject empty){
		}
		
		
		public FriendRequestPopupResult(global::lorvinor.presenters.popup.friendmessages.FriendResponseType response){
			global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupResult.__hx_ctor_pf_presenters_popup_friendmessages_FriendRequestPopupResult(this, response);
		}
		
		
		public static    void __hx_ctor_pf_presenters_popup_friendmessages_FriendRequestPopupResult(global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupResult __hx_this, global::lorvinor.presenters.popup.friendmessages.FriendResponseType response){
			__hx_this.response = response;
		}
		
		
		public    global::lorvinor.presenters.popup.friendmessages.FriendResponseType response;
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			// Only this hash writes response, with a cast to FriendResponseType. Every other field
			// hash goes to the base class.
			if (hash == 571256449) {
				this.response = ((global::lorvinor.presenters.popup.friendmessages.FriendResponseType) (value) );
				return value;
			}
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			// Only this hash reads response. Every other hash is answered by the base class.
			if (hash == 571256449) {
				return this.response;
			}
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr){
			// Adds "response" to the field list first, then lets the base class add its own.
			baseArr.push("response");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
