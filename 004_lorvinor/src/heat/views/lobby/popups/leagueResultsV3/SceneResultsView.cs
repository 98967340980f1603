/*
 * Binds the league-results popup scene to typed fields and gives one method per state-machine
 * event. The static constructor stores the scene path in __meta__. initializeComponents then finds
 * results on the root _sceneObject and looks up the other fields inside it, except txtTitleSmall,
 * which is looked up inside title. Last, it hands over to the base class. Each wrapper method
 * sends one fixed string event to one node's state machine, so initializeComponents must have run
 * before any of them is called. The same outcome name, such as "promotion", is wrapped separately
 * for several nodes, and each node receives only its own call.
 */
using Autofac.Util;
using hxautofac;
using Evtero;
using Evtero.Components;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.popups.leagueResultsV3
{
	/// <summary>
	/// Each public field holds one node of the loaded scene, and each virtual method sends one
	/// event, so a subclass can override the methods to add behaviour around the events.
	/// </summary>
	public class SceneResultsView : UIControl, IInjectable
	{
		/// <summary>
		/// Parent of every other lookup in initializeComponents, so it is assigned first.
		/// </summary>
		public ControlNode results;
		public ButtonNode btnContinue;
		public RenderStatesNode profileCont;
		public BitmapTextNode txt_continue;
		public RenderStatesNode logoCont;
		public BitmapTextNode txtLeagueNameEnded;
		public BitmapTextNode txtDivision;
		public ControlNode promotionTxt;
		public BitmapTextNode txtMissionPrize;
		public BitmapTextNode txtGiftsLimit;
		public BitmapTextNode txtPosition;
		public ContainerNode crownMissionPlaceholder;
		public MultilineBitmapTextNode txtCollectCrownError;
		public RenderStatesNode ringPopupContainer;
		public RenderStatesNode shadowSide;
		public BitmapTextNode txtPrize;
		public ContainerNode topPanelCont;
		public ControlNode particleLogo;
		public ControlNode leagueEndedGlow;
		public BitmapTextNode txtGiftsValue;
		public BitmapTextNode chipPack;
		public BitmapTextNode specialBonus;
		public ControlNode title;
		/// <summary>
		/// Lives under title rather than directly under results.
		/// </summary>
		public BitmapTextNode txtTitleSmall;

		/// <summary>
		/// The scene the view is built on, as its siblings name theirs.
		/// </summary>
		public static object __meta__;

		/// <summary>
		/// Runs once, before the type is first used. It builds __meta__ as a DynamicObject that
		/// wraps a second DynamicObject, which holds a one-element array with the scene's path. The
		/// integer arrays are passed through as they stand.
		/// </summary>
		static SceneResultsView()
		{
			object sceneMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/LeagueResultsV3/sceneResults.object"})}, new int[0], new double[0]);
			SceneResultsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
		}

		public SceneResultsView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		/// <summary>
		/// Order matters here. Every lookup after the first calls FindById on results, so moving
		/// one above the results assignment would call FindById on null and throw
		/// NullReferenceException.
		/// </summary>
		override public void initializeComponents()
		{
			var __resource__results =
				  "results";
			// The only lookup made on the root _sceneObject; the rest search below this node.
			results = _sceneObject.FindById<ControlNode>(__resource__results);

			var __resource__btnContinue =
				  "btnContinue";
			btnContinue = results.FindById<ButtonNode>(__resource__btnContinue);

			var __resource__profileCont =
				  "profileCont";
			profileCont = results.FindById<RenderStatesNode>(__resource__profileCont);

			var __resource__txt_continue =
				  "txt_continue";
			txt_continue = results.FindById<BitmapTextNode>(__resource__txt_continue);

			var __resource__logoCont =
				  "logoCont";
			logoCont = results.FindById<RenderStatesNode>(__resource__logoCont);

			var __resource__txtLeagueNameEnded =
				  "txtLeagueNameEnded";
			txtLeagueNameEnded = results.FindById<BitmapTextNode>(__resource__txtLeagueNameEnded);

			var __resource__txtDivision =
				  "txtDivision";
			txtDivision = results.FindById<BitmapTextNode>(__resource__txtDivision);

			var __resource__promotionTxt =
				  "promotionTxt";
			promotionTxt = results.FindById<ControlNode>(__resource__promotionTxt);

			var __resource__txtMissionPrize =
				  "txtMissionPrize";
			txtMissionPrize = results.FindById<BitmapTextNode>(__resource__txtMissionPrize);

			var __resource__txtGiftsLimit =
				  "txtGiftsLimit";
			txtGiftsLimit = results.FindById<BitmapTextNode>(__resource__txtGiftsLimit);

			var __resource__txtPosition =
				  "txtPosition";
			txtPosition = results.FindById<BitmapTextNode>(__resource__txtPosition);

			var __resource__crownMissionPlaceholder =
				  "crownMissionPlaceholder";
			crownMissionPlaceholder = results.FindById<ContainerNode>(__resource__crownMissionPlaceholder);

			var __resource__txtCollectCrownError =
				  "txtCollectCrownError";
			txtCollectCrownError = results.FindById<MultilineBitmapTextNode>(__resource__txtCollectCrownError);

			var __resource__ringPopupContainer =
				  "ringPopupContainer";
			ringPopupContainer = results.FindById<RenderStatesNode>(__resource__ringPopupContainer);

			var __resource__shadowSide =
				  "shadowSide";
			shadowSide = results.FindById<RenderStatesNode>(__resource__shadowSide);

			var __resource__txtPrize =
				  "txtPrize";
			txtPrize = results.FindById<BitmapTextNode>(__resource__txtPrize);

			var __resource__topPanelCont =
				  "topPanelCont";
			topPanelCont = results.FindById<ContainerNode>(__resource__topPanelCont);

			var __resource__particleLogo =
				  "particleLogo";
			particleLogo = results.FindById<ControlNode>(__resource__particleLogo);

			var __resource__leagueEndedGlow =
				  "leagueEndedGlow";
			leagueEndedGlow = results.FindById<ControlNode>(__resource__leagueEndedGlow);

			var __resource__txtGiftsValue =
				  "txtGiftsValue";
			txtGiftsValue = results.FindById<BitmapTextNode>(__resource__txtGiftsValue);

			var __resource__chipPack =
				  "chipPack";
			chipPack = results.FindById<BitmapTextNode>(__resource__chipPack);

			var __resource__specialBonus =
				  "specialBonus";
			specialBonus = results.FindById<BitmapTextNode>(__resource__specialBonus);

			var __resource__title =
				  "title";
			title = results.FindById<ControlNode>(__resource__title);

			// Searched in title, so title must already be assigned by the lookup above.
			var __resource__txtTitleSmall =
				  "txtTitleSmall";
			txtTitleSmall = title.FindById<BitmapTextNode>(__resource__txtTitleSmall);

			// Called only after every field is set.
			base.initializeComponents();
		}

		#region StateMachines
		/// <summary>
		/// Each wrapper builds a new ParamEvent&lt;string&gt; per call and sends it to results'
		/// state machine. If results is still null, reading StateMachine throws
		/// NullReferenceException.
		/// </summary>
		virtual public void results_Empty() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"empty"));
		}

		virtual public void results_ShowResults() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"show_results"));
		}

		virtual public void results_CollectPrizes() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"collect_prizes"));
		}

		virtual public void results_CollectCrowns() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"collect_crowns"));
		}

		virtual public void results_ShowBenefits() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"show_benefits"));
		}

		virtual public void results_ShowBenefitsPlayoffs() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"show_benefits_playoffs"));
		}

		virtual public void results_FinishPlayoffs() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"finish_playoffs"));
		}

		virtual public void results_Finish() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"finish"));
		}

		virtual public void results_FinishNoBenefits() {
		results.StateMachine.SendEvent(new ParamEvent<string>(
			"finish_no_benefits"));
		}

		/// <summary>
		/// The button has its own machine, so "up" here does not reach results.
		/// </summary>
		virtual public void btnContinue_Up() {
		btnContinue.StateMachine.SendEvent(new ParamEvent<string>(
			"up"));
		}

		/// <summary>
		/// promotionTxt has wrappers for six outcomes: promotion, safe, relegation, champion,
		/// qualification and elimination. Showing an outcome on several nodes takes one call per
		/// node.
		/// </summary>
		virtual public void promotionTxt_Promotion() {
		promotionTxt.StateMachine.SendEvent(new ParamEvent<string>(
			"promotion"));
		}

		virtual public void promotionTxt_Safe() {
		promotionTxt.StateMachine.SendEvent(new ParamEvent<string>(
			"safe"));
		}

		virtual public void promotionTxt_Relegation() {
		promotionTxt.StateMachine.SendEvent(new ParamEvent<string>(
			"relegation"));
		}

		virtual public void promotionTxt_Champion() {
		promotionTxt.StateMachine.SendEvent(new ParamEvent<string>(
			"champion"));
		}

		virtual public void promotionTxt_Qualification() {
		promotionTxt.StateMachine.SendEvent(new ParamEvent<string>(
			"qualification"));
		}

		virtual public void promotionTxt_Elimination() {
		promotionTxt.StateMachine.SendEvent(new ParamEvent<string>(
			"elimination"));
		}

		/// <summary>
		/// particleLogo has wrappers only for promotion, safe and relegation. A champion,
		/// qualification or elimination result has no matching call for this node.
		/// </summary>
		virtual public void particleLogo_Promotion() {
		particleLogo.StateMachine.SendEvent(new ParamEvent<string>(
			"promotion"));
		}

		virtual public void particleLogo_Safe() {
		particleLogo.StateMachine.SendEvent(new ParamEvent<string>(
			"safe"));
		}

		virtual public void particleLogo_Relegation() {
		particleLogo.StateMachine.SendEvent(new ParamEvent<string>(
			"relegation"));
		}

		/// <summary>
		/// Wraps the same six outcome names as promotionTxt, sent to the glow node's machine.
		/// </summary>
		virtual public void leagueEndedGlow_Promotion() {
		leagueEndedGlow.StateMachine.SendEvent(new ParamEvent<string>(
			"promotion"));
		}

		virtual public void leagueEndedGlow_Safe() {
		leagueEndedGlow.StateMachine.SendEvent(new ParamEvent<string>(
			"safe"));
		}

		virtual public void leagueEndedGlow_Relegation() {
		leagueEndedGlow.StateMachine.SendEvent(new ParamEvent<string>(
			"relegation"));
		}

		virtual public void leagueEndedGlow_Champion() {
		leagueEndedGlow.StateMachine.SendEvent(new ParamEvent<string>(
			"champion"));
		}

		virtual public void leagueEndedGlow_Qualification() {
		leagueEndedGlow.StateMachine.SendEvent(new ParamEvent<string>(
			"qualification"));
		}

		virtual public void leagueEndedGlow_Elimination() {
		leagueEndedGlow.StateMachine.SendEvent(new ParamEvent<string>(
			"elimination"));
		}

		/// <summary>
		/// Like particleLogo, title has only the promotion, safe and relegation wrappers.
		/// </summary>
		virtual public void title_Promotion() {
		title.StateMachine.SendEvent(new ParamEvent<string>(
			"promotion"));
		}

		virtual public void title_Safe() {
		title.StateMachine.SendEvent(new ParamEvent<string>(
			"safe"));
		}

		virtual public void title_Relegation() {
		title.StateMachine.SendEvent(new ParamEvent<string>(
			"relegation"));
		}
		#endregion
	}
}
