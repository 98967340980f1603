/*
 * Binds the nodes of a league results popup scene to typed fields and provides one method for each
 * named event those nodes' state machines accept. The static constructor records the scene asset
 * path in class metadata. The constructor hands the root node and content manager to the UIControl
 * base. initializeComponents then resolves every node field by its string id. Each remaining
 * method reads one node's StateMachine and sends it a new ParamEvent with a fixed name, so all of
 * them depend on the fields that initializeComponents assigns.
 */
using System;
using hxautofac;
using haxe.lang;
using sydenor.common.ui;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Content;
namespace heat.views.lobby.popups.leagueResultsV3{
	/// <summary>
	/// Holds no decision logic of its own: it looks up nodes and forwards events. What each event
	/// does is decided by the state machine attached to the target node, not by this class.
	/// </summary>
	public class SceneResultsMedalView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		/// <summary>
		/// Class-level metadata built once by the static constructor: a nested dynamic object whose
		/// innermost value is a one-element array holding the scene asset path, keyed by integer
		/// ids that this class does not read.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Search root for 24 of the other fields, so initializeComponents must assign it before
		/// those lookups; it is also the target of every results_ event method.
		/// </summary>
		public    Evtero.Scene.V3.ControlNode results;
		public    Evtero.Scene.V3.Widgets.ButtonNode btnContinue;
		public    Evtero.Scene.V3.ContainerNode crownMissionPlaceholder;
		public    Evtero.Scene.V3.BitmapTextNode txt_continue;
		public    Evtero.Scene.V3.ControlNode particleMedal;
		public    Evtero.Scene.V3.RenderStatesNode logoCont;
		public    Evtero.Scene.V3.BitmapTextNode txtLeagueNameEnded;
		public    Evtero.Scene.V3.BitmapTextNode txtMissionPrize;
		public    Evtero.Scene.V3.BitmapTextNode txtDivision;
		public    Evtero.Scene.V3.ControlNode promotionTxt;
		/// <summary>
		/// The only field typed as MultilineBitmapTextNode; the other text fields use
		/// BitmapTextNode, and each lookup names the type it expects.
		/// </summary>
		public    Evtero.Scene.V3.MultilineBitmapTextNode txtCollectCrownError;
		/// <summary>
		/// Also the search root for txtPosition, so its lookup has to stay ahead of that field's
		/// lookup.
		/// </summary>
		public    Evtero.Scene.V3.RenderStatesNode ringPopupContainer;
		public    Evtero.Scene.V3.BitmapTextNode txtGiftsValue;
		public    Evtero.Scene.V3.ControlNode medal;
		public    Evtero.Scene.V3.RenderStatesNode medalPoint;
		public    Evtero.Scene.V3.RenderStatesNode shadowSide;
		public    Evtero.Scene.V3.BitmapTextNode txtGiftsLimit;
		public    Evtero.Scene.V3.ContainerNode profileCont;
		public    Evtero.Scene.V3.BitmapTextNode txtPrize;
		public    Evtero.Scene.V3.BitmapTextNode chipPack;
		public    Evtero.Scene.V3.ContainerNode topPanelCont;
		public    Evtero.Scene.V3.ControlNode particleLogo;
		public    Evtero.Scene.V3.ControlNode leagueEndedGlow;
		public    Evtero.Scene.V3.BitmapTextNode specialBonus;
		/// <summary>
		/// Search root for txtTitleSmall as well as the target of the title_ event methods.
		/// </summary>
		public    Evtero.Scene.V3.ControlNode title;
		/// <summary>
		/// Resolved inside ringPopupContainer rather than directly under results.
		/// </summary>
		public    Evtero.Scene.V3.BitmapTextNode txtPosition;
		/// <summary>
		/// Resolved inside title rather than directly under results.
		/// </summary>
		public    Evtero.Scene.V3.BitmapTextNode txtTitleSmall;
		/// <summary>
		/// Runs once before the type is first used and fills __meta__; the empty int and double
		/// arrays are passed to DynamicObject unchanged.
		/// </summary>
		static SceneResultsMedalView(){
			 // Inner object: one integer key mapped to an Array whose single element is the path
			 // of the scene asset for this popup.
			 object sceneMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Popups/LeagueResultsV3/sceneResultsMedal.object"})}, new int[0], new double[0]);
			 // Outer object: one integer key mapped to the inner object, giving the two-level
			 // shape stored in __meta__.
			 SceneResultsMedalView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
		}
		/// <summary>
		/// This constructor assigns no fields itself; the node fields are filled only when
		/// initializeComponents runs.
		/// </summary>
		public    SceneResultsMedalView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		/// <summary>
		/// Resolves all 27 node fields in a fixed order. results is looked up on the base's
		/// _sceneObject. The next 24 lookups search inside results. The last two search inside
		/// ringPopupContainer and title, which by then have been found under results.
		/// </summary>
		public override     void initializeComponents(){
			 string s = "results";
			// Must stay first: every lookup down to title calls FindById on this.results, which
			// still holds its default null until this line runs.
			this.results = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(s);
			 string id = "btnContinue";
			// From here down to title, every lookup is scoped to the results subtree, so an id
			// that exists only elsewhere in the scene is not searched for here.
			this.btnContinue = this.results.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(id);
			 string id1 = "crownMissionPlaceholder";
			this.crownMissionPlaceholder = this.results.FindById<Evtero.Scene.V3.ContainerNode>(id1);
			 string id2 = "txt_continue";
			this.txt_continue = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id2);
			 string id3 = "particleMedal";
			this.particleMedal = this.results.FindById<Evtero.Scene.V3.ControlNode>(id3);
			 string id4 = "logoCont";
			this.logoCont = this.results.FindById<Evtero.Scene.V3.RenderStatesNode>(id4);
			 string id5 = "txtLeagueNameEnded";
			this.txtLeagueNameEnded = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id5);
			 string id6 = "txtMissionPrize";
			this.txtMissionPrize = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id6);
			 string id7 = "txtDivision";
			this.txtDivision = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id7);
			 string id8 = "promotionTxt";
			this.promotionTxt = this.results.FindById<Evtero.Scene.V3.ControlNode>(id8);
			 string id9 = "txtCollectCrownError";
			this.txtCollectCrownError = this.results.FindById<Evtero.Scene.V3.MultilineBitmapTextNode>(id9);
			 string id10 = "ringPopupContainer";
			this.ringPopupContainer = this.results.FindById<Evtero.Scene.V3.RenderStatesNode>(id10);
			 string id11 = "txtGiftsValue";
			this.txtGiftsValue = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id11);
			 string id12 = "medal";
			this.medal = this.results.FindById<Evtero.Scene.V3.ControlNode>(id12);
			 string id13 = "medalPoint";
			this.medalPoint = this.results.FindById<Evtero.Scene.V3.RenderStatesNode>(id13);
			 string id14 = "shadowSide";
			this.shadowSide = this.results.FindById<Evtero.Scene.V3.RenderStatesNode>(id14);
			 string id15 = "txtGiftsLimit";
			this.txtGiftsLimit = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id15);
			 string id16 = "profileCont";
			this.profileCont = this.results.FindById<Evtero.Scene.V3.ContainerNode>(id16);
			 string id17 = "txtPrize";
			this.txtPrize = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id17);
			 string id18 = "chipPack";
			this.chipPack = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id18);
			 string id19 = "topPanelCont";
			this.topPanelCont = this.results.FindById<Evtero.Scene.V3.ContainerNode>(id19);
			 string id20 = "particleLogo";
			this.particleLogo = this.results.FindById<Evtero.Scene.V3.ControlNode>(id20);
			 string id21 = "leagueEndedGlow";
			this.leagueEndedGlow = this.results.FindById<Evtero.Scene.V3.ControlNode>(id21);
			 string id22 = "specialBonus";
			this.specialBonus = this.results.FindById<Evtero.Scene.V3.BitmapTextNode>(id22);
			 string id23 = "title";
			this.title = this.results.FindById<Evtero.Scene.V3.ControlNode>(id23);
			 string id24 = "txtPosition";
			// Depends on ringPopupContainer, which is assigned earlier in this method; the search
			// is limited to that container.
			this.txtPosition = this.ringPopupContainer.FindById<Evtero.Scene.V3.BitmapTextNode>(id24);
			 string id25 = "txtTitleSmall";
			// Same pattern, scoped to title, which is assigned just above.
			this.txtTitleSmall = this.title.FindById<Evtero.Scene.V3.BitmapTextNode>(id25);
			// Called only after every field of this class is assigned, so anything the base does
			// in its version can already use them.
			base.initializeComponents();
		}
		/// <summary>
		/// Sends "empty" to the results node's state machine. This method and every event method
		/// below build a new event on each call and return nothing to the caller.
		/// </summary>
		public virtual     void results_Empty(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("empty");
			// How the event is handled, including a name the current state does not expect, is
			// decided by SendEvent and the state machine, not by this method.
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "show_results" to the same results state machine used by the other results_
		/// methods.
		/// </summary>
		public virtual     void results_ShowResults(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("show_results");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "collect_prizes" to results.
		/// </summary>
		public virtual     void results_CollectPrizes(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("collect_prizes");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "collect_crowns" to results.
		/// </summary>
		public virtual     void results_CollectCrowns(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("collect_crowns");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "show_benefits" to results; results_ShowBenefitsPlayoffs sends a separate name to
		/// the same machine.
		/// </summary>
		public virtual     void results_ShowBenefits(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("show_benefits");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "show_benefits_playoffs" to results.
		/// </summary>
		public virtual     void results_ShowBenefitsPlayoffs(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("show_benefits_playoffs");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "finish_playoffs" to results.
		/// </summary>
		public virtual     void results_FinishPlayoffs(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("finish_playoffs");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "finish" to results; results_FinishNoBenefits and results_FinishPlayoffs send
		/// different names to the same machine.
		/// </summary>
		public virtual     void results_Finish(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("finish");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "finish_no_benefits" to results.
		/// </summary>
		public virtual     void results_FinishNoBenefits(){
			 Evtero.Scene.V3.ControlNode node = this.results;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("finish_no_benefits");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "up" to the continue button's own state machine, not to the results machine. The
		/// caller triggers this directly; this class registers no handler that calls it.
		/// </summary>
		public virtual     void btnContinue_Up(){
			 Evtero.Scene.V3.Widgets.ButtonNode node = this.btnContinue;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("up");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// particleMedal and medal accept the same "medal_1" to "medal_3" names. Each method
		/// targets only one node, so updating both nodes takes one call for each.
		/// </summary>
		public virtual     void particleMedal_Medal1(){
			 Evtero.Scene.V3.ControlNode node = this.particleMedal;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("medal_1");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "medal_2" to particleMedal only.
		/// </summary>
		public virtual     void particleMedal_Medal2(){
			 Evtero.Scene.V3.ControlNode node = this.particleMedal;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("medal_2");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "medal_3" to particleMedal only.
		/// </summary>
		public virtual     void particleMedal_Medal3(){
			 Evtero.Scene.V3.ControlNode node = this.particleMedal;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("medal_3");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// promotionTxt and leagueEndedGlow each get six outcome events here. particleLogo and
		/// title get only "promotion", "safe" and "relegation", so the other three reach just the
		/// first two nodes through this class.
		/// </summary>
		public virtual     void promotionTxt_Promotion(){
			 Evtero.Scene.V3.ControlNode node = this.promotionTxt;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("promotion");
			stateMachine.SendEvent(e);
		}
		public virtual     void promotionTxt_Safe(){
			 Evtero.Scene.V3.ControlNode node = this.promotionTxt;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("safe");
			stateMachine.SendEvent(e);
		}
		public virtual     void promotionTxt_Relegation(){
			 Evtero.Scene.V3.ControlNode node = this.promotionTxt;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("relegation");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "champion" to promotionTxt; leagueEndedGlow_Champion sends the same name to its
		/// own node.
		/// </summary>
		public virtual     void promotionTxt_Champion(){
			 Evtero.Scene.V3.ControlNode node = this.promotionTxt;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("champion");
			stateMachine.SendEvent(e);
		}
		public virtual     void promotionTxt_Qualification(){
			 Evtero.Scene.V3.ControlNode node = this.promotionTxt;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("qualification");
			stateMachine.SendEvent(e);
		}
		public virtual     void promotionTxt_Elimination(){
			 Evtero.Scene.V3.ControlNode node = this.promotionTxt;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("elimination");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "medal_1" to medal, separately from particleMedal_Medal1.
		/// </summary>
		public virtual     void medal_Medal1(){
			 Evtero.Scene.V3.ControlNode node = this.medal;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("medal_1");
			stateMachine.SendEvent(e);
		}
		public virtual     void medal_Medal2(){
			 Evtero.Scene.V3.ControlNode node = this.medal;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("medal_2");
			stateMachine.SendEvent(e);
		}
		public virtual     void medal_Medal3(){
			 Evtero.Scene.V3.ControlNode node = this.medal;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("medal_3");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "medal_empty". Only medal has this event among the medal methods; particleMedal
		/// has no matching method here.
		/// </summary>
		public virtual     void medal_MedalEmpty(){
			 Evtero.Scene.V3.ControlNode node = this.medal;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("medal_empty");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "promotion" to particleLogo, one of the three outcome events this node gets.
		/// </summary>
		public virtual     void particleLogo_Promotion(){
			 Evtero.Scene.V3.ControlNode node = this.particleLogo;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("promotion");
			stateMachine.SendEvent(e);
		}
		public virtual     void particleLogo_Safe(){
			 Evtero.Scene.V3.ControlNode node = this.particleLogo;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("safe");
			stateMachine.SendEvent(e);
		}
		public virtual     void particleLogo_Relegation(){
			 Evtero.Scene.V3.ControlNode node = this.particleLogo;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("relegation");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "promotion" to leagueEndedGlow. Like promotionTxt, this node has all six outcome
		/// methods.
		/// </summary>
		public virtual     void leagueEndedGlow_Promotion(){
			 Evtero.Scene.V3.ControlNode node = this.leagueEndedGlow;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("promotion");
			stateMachine.SendEvent(e);
		}
		public virtual     void leagueEndedGlow_Safe(){
			 Evtero.Scene.V3.ControlNode node = this.leagueEndedGlow;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("safe");
			stateMachine.SendEvent(e);
		}
		public virtual     void leagueEndedGlow_Relegation(){
			 Evtero.Scene.V3.ControlNode node = this.leagueEndedGlow;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("relegation");
			stateMachine.SendEvent(e);
		}
		public virtual     void leagueEndedGlow_Champion(){
			 Evtero.Scene.V3.ControlNode node = this.leagueEndedGlow;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("champion");
			stateMachine.SendEvent(e);
		}
		public virtual     void leagueEndedGlow_Qualification(){
			 Evtero.Scene.V3.ControlNode node = this.leagueEndedGlow;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("qualification");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "elimination" to leagueEndedGlow.
		/// </summary>
		public virtual     void leagueEndedGlow_Elimination(){
			 Evtero.Scene.V3.ControlNode node = this.leagueEndedGlow;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("elimination");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "promotion" to title. Its text child txtTitleSmall is a separate node and gets no
		/// event from this class.
		/// </summary>
		public virtual     void title_Promotion(){
			 Evtero.Scene.V3.ControlNode node = this.title;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("promotion");
			stateMachine.SendEvent(e);
		}
		public virtual     void title_Safe(){
			 Evtero.Scene.V3.ControlNode node = this.title;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("safe");
			stateMachine.SendEvent(e);
		}
		/// <summary>
		/// Sends "relegation" to title. Sending the same outcome to every node takes one call for
		/// each matching method.
		/// </summary>
		public virtual     void title_Relegation(){
			 Evtero.Scene.V3.ControlNode node = this.title;
			 Evtero.Fsm.BaseState stateMachine = node.StateMachine;
			 Evtero.Events.Event e = new Evtero.Events.ParamEvent<string>("relegation");
			stateMachine.SendEvent(e);
		}
	}
}
