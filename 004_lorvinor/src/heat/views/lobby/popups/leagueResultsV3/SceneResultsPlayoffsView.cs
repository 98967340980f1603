/*
 * Binds a league results scene to its named nodes and gives one-call triggers for those nodes'
 * state machines. The static constructor records in __meta__ the scene object path this view
 * belongs to. initializeComponents finds the results node from the root scene object, finds the
 * other named nodes inside it (and txtTitleSmall inside title), stores them in public fields, and
 * then calls the base initialization. Each remaining method sends one fixed string event to one
 * node's state machine, so callers drive the view's visuals by choosing which methods to call and
 * in what order. No state is kept beyond the node references, and nothing reads back what a state
 * machine does with an event.
 */
using System;

using haxe.lang;
namespace heat.views.lobby.popups.leagueResultsV3
{
	/// <summary>
	/// One public, writable field per looked-up node; other code can read them directly once
	/// initializeComponents has run, and before that they hold null.
	/// </summary>
	public class SceneResultsPlayoffsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		
		/// <summary>
		/// Does no work beyond handing the root node and content manager to UIControl; no node
		/// field is set here, so the event methods must not be called until initializeComponents
		/// has filled them, or they dereference null.
		/// </summary>
		public SceneResultsPlayoffsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		/// <summary>
		/// The new modifier hides a static member of the same name in the base type, so code
		/// reading __meta__ through SceneResultsPlayoffsView gets this value rather than the
		/// inherited one.
		/// </summary>
		public static new object __meta__;
		/// <summary>
		/// Runs once, before the type is first used, so __meta__ is set before any instance exists.
		/// </summary>
		static SceneResultsPlayoffsView()
		{
			// Inner metadata: a DynamicObject with a single object-valued entry, an array whose
			// only item is the scene object path for this view; the int and double arrays are
			// empty, so it has no other entries.
			object __temp_meta2 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/LeagueResultsV3/sceneResultsPlayoffs.object"})}, new int[]{}, new double[]{});
			// The outer DynamicObject wraps the inner one under a single key, making a two-level
			// structure; a reader of __meta__ has to go through both levels to reach the path
			// string.
			global::heat.views.lobby.popups.leagueResultsV3.SceneResultsPlayoffsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta2}, new int[]{}, new double[]{});
		}
		#pragma warning disable 109
		/// <summary>
		/// Order matters here: results is found first from the root scene object, and every later
		/// lookup except the last starts from results, so each depends on it already being set.
		/// txtTitleSmall is searched inside title, so title must be assigned before that line. All
		/// fields are assigned before base.initializeComponents runs.
		/// </summary>
		public override void initializeComponents()
		{
			// The only lookup made on the root scene object; the generic argument gives the
			// expected node type, so the result comes back already typed as ControlNode.
			global::Evtero.Scene.V3.ControlNode __temp_results_Id5 = base._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("results");
			this.results = __temp_results_Id5;
			// Casting to AbstractNode selects that type's FindById; the search starts from results
			// instead of the root scene object.
			global::Evtero.Scene.V3.ContainerNode __temp_crownMissionPlaceholder_Id6 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.ContainerNode>("crownMissionPlaceholder");
			this.crownMissionPlaceholder = __temp_crownMissionPlaceholder_Id6;
			global::Evtero.Scene.V3.RenderStatesNode __temp_trothyCont_Id7 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>("trothyCont");
			this.trothyCont = __temp_trothyCont_Id7;
			global::Evtero.Scene.V3.RenderStatesNode __temp_profileCont_Id8 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>("profileCont");
			this.profileCont = __temp_profileCont_Id8;
			global::Evtero.Scene.V3.Widgets.ButtonNode __temp_btnContinue_Id9 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnContinue");
			this.btnContinue = __temp_btnContinue_Id9;
			global::Evtero.Scene.V3.BitmapTextNode __temp_txt_continue_Id10 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txt_continue");
			this.txt_continue = __temp_txt_continue_Id10;
			global::Evtero.Scene.V3.RenderStatesNode __temp_logoCont_Id11 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>("logoCont");
			this.logoCont = __temp_logoCont_Id11;
			global::Evtero.Scene.V3.BitmapTextNode __temp_txtDivision_Id12 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtDivision");
			this.txtDivision = __temp_txtDivision_Id12;
			global::Evtero.Scene.V3.BitmapTextNode __temp_txtMissionPrize_Id13 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtMissionPrize");
			this.txtMissionPrize = __temp_txtMissionPrize_Id13;
			global::Evtero.Scene.V3.ControlNode __temp_promotionTxt_Id14 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.ControlNode>("promotionTxt");
			this.promotionTxt = __temp_promotionTxt_Id14;
			// The only lookup typed as MultilineBitmapTextNode; every other text field here uses
			// BitmapTextNode.
			global::Evtero.Scene.V3.MultilineBitmapTextNode __temp_txtCollectCrownError_Id15 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.MultilineBitmapTextNode>("txtCollectCrownError");
			this.txtCollectCrownError = __temp_txtCollectCrownError_Id15;
			global::Evtero.Scene.V3.BitmapTextNode __temp_txtPosition_Id16 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtPosition");
			this.txtPosition = __temp_txtPosition_Id16;
			global::Evtero.Scene.V3.RenderStatesNode __temp_ringPopupContainer_Id17 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>("ringPopupContainer");
			this.ringPopupContainer = __temp_ringPopupContainer_Id17;
			global::Evtero.Scene.V3.BitmapTextNode __temp_txtLeagueNameEnded_Id18 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtLeagueNameEnded");
			this.txtLeagueNameEnded = __temp_txtLeagueNameEnded_Id18;
			global::Evtero.Scene.V3.RenderStatesNode __temp_shadowSide_Id19 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.RenderStatesNode>("shadowSide");
			this.shadowSide = __temp_shadowSide_Id19;
			global::Evtero.Scene.V3.BitmapTextNode __temp_txtGiftsLimit_Id20 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtGiftsLimit");
			this.txtGiftsLimit = __temp_txtGiftsLimit_Id20;
			global::Evtero.Scene.V3.BitmapTextNode __temp_txtPrize_Id21 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtPrize");
			this.txtPrize = __temp_txtPrize_Id21;
			global::Evtero.Scene.V3.BitmapTextNode __temp_txtGiftsValue_Id22 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtGiftsValue");
			this.txtGiftsValue = __temp_txtGiftsValue_Id22;
			global::Evtero.Scene.V3.ContainerNode __temp_topPanelCont_Id23 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.ContainerNode>("topPanelCont");
			this.topPanelCont = __temp_topPanelCont_Id23;
			global::Evtero.Scene.V3.ControlNode __temp_particleLogo_Id24 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.ControlNode>("particleLogo");
			this.particleLogo = __temp_particleLogo_Id24;
			global::Evtero.Scene.V3.ControlNode __temp_leagueEndedGlow_Id25 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.ControlNode>("leagueEndedGlow");
			this.leagueEndedGlow = __temp_leagueEndedGlow_Id25;
			global::Evtero.Scene.V3.BitmapTextNode __temp_chipPack_Id26 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("chipPack");
			this.chipPack = __temp_chipPack_Id26;
			global::Evtero.Scene.V3.BitmapTextNode __temp_specialBonus_Id27 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("specialBonus");
			this.specialBonus = __temp_specialBonus_Id27;
			global::Evtero.Scene.V3.ControlNode __temp_title_Id28 = ((global::Evtero.Scene.V3.AbstractNode) (this.results) ).FindById<global::Evtero.Scene.V3.ControlNode>("title");
			this.title = __temp_title_Id28;
			// Starts from title rather than results, so txtTitleSmall is taken from title's
			// subtree.
			global::Evtero.Scene.V3.BitmapTextNode __temp_txtTitleSmall_Id29 = ((global::Evtero.Scene.V3.AbstractNode) (this.title) ).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtTitleSmall");
			this.txtTitleSmall = __temp_txtTitleSmall_Id29;
			// Called last, after every field above is assigned, so anything the base method
			// reaches of these fields finds them set.
			base.initializeComponents();
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// Each results_ method sends one named event to the results node's state machine; the
		/// string is passed as is, with nothing here checking it against the events the scene
		/// defines.
		/// </summary>
		public virtual void results_Empty()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("empty"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// show_results, collect_prizes, collect_crowns and show_benefits are separate events;
		/// which ones to send and in what sequence is left entirely to the caller.
		/// </summary>
		public virtual void results_ShowResults()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("show_results"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void results_CollectPrizes()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("collect_prizes"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void results_CollectCrowns()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("collect_crowns"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void results_ShowBenefits()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("show_benefits"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// finish and finish_no_benefits are distinct events; the caller picks one, as this class
		/// makes no choice between them.
		/// </summary>
		public virtual void results_Finish()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("finish"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void results_FinishNoBenefits()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("finish_no_benefits"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// The playoffs variants use strings distinct from show_benefits and finish, so the state
		/// machine receives them as different events rather than as the same event.
		/// </summary>
		public virtual void results_ShowBenefitsPlayoffs()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("show_benefits_playoffs"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void results_FinishPlayoffs()
		{
			this.results.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("finish_playoffs"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// The only event method for btnContinue; it sends up to the button's own state machine in
		/// the same way the other methods drive their nodes.
		/// </summary>
		public virtual void btnContinue_Up()
		{
			((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.btnContinue) ).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// promotionTxt takes six outcome events: promotion, safe, relegation, champion,
		/// qualification and elimination. leagueEndedGlow has the same six, while particleLogo and
		/// title have only the first three, so champion, qualification and elimination have no
		/// matching call for those two nodes.
		/// </summary>
		public virtual void promotionTxt_Promotion()
		{
			this.promotionTxt.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("promotion"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void promotionTxt_Safe()
		{
			this.promotionTxt.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("safe"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void promotionTxt_Relegation()
		{
			this.promotionTxt.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("relegation"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void promotionTxt_Champion()
		{
			this.promotionTxt.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("champion"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void promotionTxt_Qualification()
		{
			this.promotionTxt.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("qualification"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void promotionTxt_Elimination()
		{
			this.promotionTxt.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("elimination"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// Same strings as the promotionTxt methods but sent to a different node; nothing here
		/// sends to several nodes at once, so keeping the text, logo, glow and title in step means
		/// calling each node's method separately.
		/// </summary>
		public virtual void particleLogo_Promotion()
		{
			this.particleLogo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("promotion"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void particleLogo_Safe()
		{
			this.particleLogo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("safe"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void particleLogo_Relegation()
		{
			this.particleLogo.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("relegation"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// leagueEndedGlow mirrors promotionTxt's full set of six outcome events, one method per
		/// event string.
		/// </summary>
		public virtual void leagueEndedGlow_Promotion()
		{
			this.leagueEndedGlow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("promotion"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void leagueEndedGlow_Safe()
		{
			this.leagueEndedGlow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("safe"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void leagueEndedGlow_Relegation()
		{
			this.leagueEndedGlow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("relegation"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void leagueEndedGlow_Champion()
		{
			this.leagueEndedGlow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("champion"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void leagueEndedGlow_Qualification()
		{
			this.leagueEndedGlow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("qualification"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void leagueEndedGlow_Elimination()
		{
			this.leagueEndedGlow.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("elimination"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		/// <summary>
		/// The title_ methods drive the title node, the same node that holds txtTitleSmall, so its
		/// state changes may affect that text too.
		/// </summary>
		public virtual void title_Promotion()
		{
			this.title.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("promotion"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void title_Safe()
		{
			this.title.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("safe"));
		}
		#pragma warning restore 109
		
		#pragma warning disable 109
		public virtual void title_Relegation()
		{
			this.title.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("relegation"));
		}
		#pragma warning restore 109
		
		/// <summary>
		/// Root of the lookup chain, taken from the scene object; the fields after it up to title
		/// are found within it.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode results;
		public global::Evtero.Scene.V3.ContainerNode crownMissionPlaceholder;
		public global::Evtero.Scene.V3.RenderStatesNode trothyCont;
		public global::Evtero.Scene.V3.RenderStatesNode profileCont;
		/// <summary>
		/// Declared as ButtonNode, so btnContinue_Up can reach the button's state machine through
		/// this field.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnContinue;
		public global::Evtero.Scene.V3.BitmapTextNode txt_continue;
		public global::Evtero.Scene.V3.RenderStatesNode logoCont;
		public global::Evtero.Scene.V3.BitmapTextNode txtDivision;
		public global::Evtero.Scene.V3.BitmapTextNode txtMissionPrize;
		/// <summary>
		/// promotionTxt, particleLogo, leagueEndedGlow and title are ControlNode fields whose
		/// StateMachine the outcome methods use.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode promotionTxt;
		/// <summary>
		/// Multiline text node, unlike the other text fields, so it can hold wrapped text.
		/// </summary>
		public global::Evtero.Scene.V3.MultilineBitmapTextNode txtCollectCrownError;
		public global::Evtero.Scene.V3.BitmapTextNode txtPosition;
		public global::Evtero.Scene.V3.RenderStatesNode ringPopupContainer;
		public global::Evtero.Scene.V3.BitmapTextNode txtLeagueNameEnded;
		public global::Evtero.Scene.V3.RenderStatesNode shadowSide;
		public global::Evtero.Scene.V3.BitmapTextNode txtGiftsLimit;
		public global::Evtero.Scene.V3.BitmapTextNode txtPrize;
		public global::Evtero.Scene.V3.BitmapTextNode txtGiftsValue;
		public global::Evtero.Scene.V3.ContainerNode topPanelCont;
		public global::Evtero.Scene.V3.ControlNode particleLogo;
		public global::Evtero.Scene.V3.ControlNode leagueEndedGlow;
		public global::Evtero.Scene.V3.BitmapTextNode chipPack;
		public global::Evtero.Scene.V3.BitmapTextNode specialBonus;
		/// <summary>
		/// title is both the search scope for txtTitleSmall and the target of the title_ events.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode title;
		/// <summary>
		/// Found under title rather than results, so it is set only if title was found first.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode txtTitleSmall;
	}
}
