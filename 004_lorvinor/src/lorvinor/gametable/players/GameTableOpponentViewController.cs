/*
 * Controls an opponent's seat view by extending GameTableDefaultPlayerViewController with a name
 * label, a photo container that can flip, an invite button and that button's arrow animation.
 * initSubviews looks the nodes up by id and hooks the invite click; onDispose removes that click
 * handler again. setupListeners subscribes to the event that starts the arrow animation. Names are
 * uppercased, cut to MAX_NAME_LENGTH and passed through reverseArabicText before display.
 * getAdditionalRevealCardsAction returns an action that shifts the first two cards sideways
 * depending on the seat position.
 */
using System;

using haxe.lang;
namespace lorvinor.gametable.players
{
	public class GameTableOpponentViewController : global::lorvinor.gametable.players.GameTableDefaultPlayerViewController
	{
		/// <summary>
		/// Passes the nested defaultPlayerViewDependencies to the base constructor and keeps the
		/// social, image-loader, analytics and A/B-test services from the outer dependencies.
		/// </summary>
		public GameTableOpponentViewController(global::lorvinor.gametable.players.GameTableOpponentViewDependencies dependencies) : base(dependencies.defaultPlayerViewDependencies)
		{
			this._socialDataProvider = dependencies.socialDataProvider;
			this._socialCenterFeatureStateModel = dependencies.socialCenterFeatureStateModel;
			this._webImageLoader = dependencies.webImageLoader;
			this._analyticsTrakcer = dependencies.analyticsTracker;
			this._analyticsTrakcer = dependencies.analyticsTracker;
			this._abTestProvider = dependencies.abTestProvider;
		}
		
		
		public override void  initSubviews()
		{
			// Base setup runs before the lookups below, which all search _rootScene or nodes found
			// in it.
			base.initSubviews();
			// The label text is cleared so nothing shows before setPlayerInfo writes the formatted
			// name.
			string tmp = "player_name";
			this._playerName = ((global::Evtero.Scene.V3.AbstractNode) (this._rootScene) ).FindById<global::Evtero.Scene.V3.TtfTextNode>(tmp);
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._playerName) ).FormattedTextLine) ).Text = "";
			string tmp1 = "photoCont";
			this._imageContainer = ((global::Evtero.Scene.V3.AbstractNode) (this._rootScene) ).FindById<global::Evtero.Scene.V3.ControlNode>(tmp1);
			string tmp2 = "btnInvite";
			this._inviteButton = ((global::Evtero.Scene.V3.AbstractNode) (this._rootScene) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(tmp2);
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp3 = this._inviteButton;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp4 = tmp3;
			// Subscribed here and removed in onDispose; both use the same method, so the
			// unsubscribe matches.
			tmp4.Clicked += new System.Action(this.onAddButtonClicked);
			
			string tmp5 = "animation";
			// The animation node is searched inside the invite button, not the whole scene, so the
			// button must be found first. The arrow then starts in the arrow_static state.
			this._btnInviteanimation = ((global::Evtero.Scene.V3.AbstractNode) (this._inviteButton) ).FindById<global::Evtero.Scene.V3.ControlNode>(tmp5);
			this.btnInviteanimation_Static();
		}
		
		
		public override void  onDispose()
		{
			base.onDispose();
			global::Evtero.Scene.V3.Widgets.ButtonNode tmp = this._inviteButton;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp1 = tmp;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp2 = tmp1;
			// In C#, a new delegate to the same method on the same instance compares equal, so
			// this removes the handler added in initSubviews.
			tmp2.Clicked -= new System.Action(this.onAddButtonClicked);
		}
		
		
		public override void  setupLeagueWings(global::Evtero.Scene.V3.ControlNode imageBorderRing, global::Evtero.Scene.V3.ContainerNode wingsContainer, global::Evtero.Scene.V3.ContainerNode wingsTopContainer)
		{
			string tmp = "txtLeague";
			global::Evtero.Scene.V3.ControlNode leagueNameNode = ((global::Evtero.Scene.V3.AbstractNode) (this._rootScene) ).FindById<global::Evtero.Scene.V3.ControlNode>(tmp);
			// Also looks up the txtLeague node and passes it along with the Opponent wings type.
			this._leagueWings.setupWings(imageBorderRing, wingsContainer, wingsTopContainer, leagueNameNode, global::heat.leagues.LeagueWingsType.Opponent);
		}
		
		
		public override void  setPlayerInfo(string firstName, string imageUrl, int leagueId, int topRingId, int playoffTrophies)
		{
			// After the base call, the label reads the name from get_playerModel() rather than
			// from firstName, then formats it.
			base.setPlayerInfo(firstName, imageUrl, leagueId, topRingId, playoffTrophies);
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode) (this._playerName) ).FormattedTextLine) ).Text = this.formatName(this.get_playerModel().name);
		}
		
		
		public override void  playWinSound()
		{
			global::Evtero.Scene.V3.SoundPlayerNode tmp = this._gameTableSound.opponentShowdownWinSound;
			((global::Evtero.Scene.V3.SoundPlayerNode) (tmp) ).Play();
		}
		
		
		public override void  playSimpleWinSound()
		{
			global::Evtero.Scene.V3.SoundPlayerNode tmp = this._gameTableSound.opponentSimpleWinSound;
			((global::Evtero.Scene.V3.SoundPlayerNode) (tmp) ).Play();
		}
		
		
		public override void  disableInviteButton(bool disabled)
		{
			global::Evtero.Scene.V3.Widgets.ButtonNode tmp = this._inviteButton;
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp) ).Disabled = disabled;
		}
		
		
		public override global::Evtero.Actions.AbstractAction  flipAnimation()
		{
			// Returns an action that sends the flip event to the photo container's state machine.
			return ( global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._imageContainer, "flip") );
		}
		
		
		/// <summary>
		/// Uppercases with the invariant culture and keeps at most MAX_NAME_LENGTH characters; e.g.
		/// playerone12 (11 characters) becomes PLAYERONE1. A null name skips both steps and goes
		/// straight to reverseArabicText.
		/// </summary>
		public virtual string  formatName(string name)
		{
			string shortName = name;
			if (!string.Equals(shortName, (string) (null))) {
				shortName = shortName.ToUpperInvariant();
				if (shortName.Length > global::lorvinor.gametable.players.GameTableOpponentViewController.MAX_NAME_LENGTH) {
					shortName = global::haxe.lang.StringExt.substr(shortName, 0, new global::haxe.lang.Null<int>(global::lorvinor.gametable.players.GameTableOpponentViewController.MAX_NAME_LENGTH, true));
				}
				
			}
			
			return ( global::lorvinor.utils.text.RightLanguageText.reverseArabicText(shortName) );
		}
		
		
		public override void  setupListeners()
		{
			base.setupListeners();
			// The closure names onInviteBlinkDelayEnded together with its hash. When this event
			// fires, the arrow switches from arrow_static to arrow_anim.
			this._eventDispatcher.addListener("INVITE_BLINK_DELAY_ENDED", new global::haxe.lang.Closure(this, "onInviteBlinkDelayEnded", 1010317195));
		}
		
		
		public virtual void  onInviteBlinkDelayEnded(global::Unit unit)
		{
			this.btnInviteanimation_Anim();
		}
		
		
		public virtual void  btnInviteanimation_Anim()
		{
			global::Evtero.Scene.V3.ControlNode tmp = this._btnInviteanimation;
			global::Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			((global::Evtero.Fsm.BaseState) (tmp1) ).SendEvent(new global::Evtero.Events.ParamEvent<string>("arrow_anim"));
		}
		
		
		public virtual void  btnInviteanimation_Static()
		{
			global::Evtero.Scene.V3.ControlNode tmp = this._btnInviteanimation;
			global::Evtero.Fsm.BaseState tmp1 = tmp.StateMachine;
			((global::Evtero.Fsm.BaseState) (tmp1) ).SendEvent(new global::Evtero.Events.ParamEvent<string>("arrow_static"));
		}
		
		
		public override global::Evtero.Actions.AbstractAction  getAdditionalRevealCardsAction(global::Array<int> cards)
		{
			global::lorvinor.gametable.players.GameTableOpponentViewController _gthis = this;
			// Captures this controller in a function object, so _cardHolders and _position are
			// read when the action runs, not when it is built.
			return ( global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.gametable.players.GameTableOpponentViewController_getAdditionalRevealCardsAction_138__Fun(_gthis), default(global::haxe.lang.Null<bool>)) );
		}
		
		
		/// <summary>
		/// Moves the child node with id card horizontally to the holder's width times direction and
		/// keeps its Y; e.g. a holder 80 wide with direction -2 puts the card at x = -160. A null
		/// holder, or a holder without a card, is skipped.
		/// </summary>
		public virtual void  updatePosition(global::Evtero.Scene.V3.ContainerNode holder, double direction)
		{
			if (( ((object) (holder) ) != null )) {
				global::lorvinor.presenters.GameTableCardView card = ((global::Evtero.Scene.V3.AbstractNode) (holder) ).FindById<global::lorvinor.presenters.GameTableCardView>("card");
				if (( ((object) (card) ) != null )) {
					((global::Evtero.Scene.V3.AbstractNode) (card) ).TransformModel.Position = new global::Evtero.Vector2D(((float) (( ((global::Evtero.Scene.V3.AbstractNode) (holder) ).BoundingRect.Width * direction )) ), ((global::Evtero.Scene.V3.AbstractNode) (card) ).TransformModel.Position.Y);
				}
				
			}
			
		}
		
		/// <summary>
		/// Used by formatName; because it is static and not readonly, a change affects every
		/// opponent view.
		/// </summary>
		public static int MAX_NAME_LENGTH = 10;
		
		public static string OPPONENT_VIEW_NAME = "oppView";
		
		public global::Evtero.Scene.V3.TtfTextNode _playerName;
		
		public global::Evtero.Scene.V3.ControlNode _imageContainer;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode _inviteButton;
		
		public global::Evtero.Scene.V3.ControlNode _btnInviteanimation;
		
		public global::sydenor.common.network.WebImageLoader _webImageLoader;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTrakcer;
		
		public global::lorvinor.data.providers.ABTestProvider _abTestProvider;
		
		public global::lorvinor.socialcenter.SocialDataProvider _socialDataProvider;
		
		public global::lorvinor.socialcenter.SocialCenterFeatureStateModel _socialCenterFeatureStateModel;
		
		public global::Evtero.Scene.V3.ControlNode _leagueName;
	}
}
