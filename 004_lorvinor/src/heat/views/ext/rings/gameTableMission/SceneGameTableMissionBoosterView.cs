/*
 * Wraps the scene loaded from the sceneGameTableMissionBooster asset as a UI control. It caches
 * typed references to named scene nodes and offers one method per string event that drives those
 * nodes' state machines. initializeComponents resolves every field by id, most of them inside
 * nodes it resolved just before, so the lookups form a chain that starts at moveGameTableMission.
 * The event methods read those fields, so they only work after initializeComponents has run;
 * before that every field is still null and a call throws a NullReferenceException. No method
 * keeps any other state, and each call builds a new event object.
 */
using haxe.lang;
using System;


namespace heat.views.ext.rings.gameTableMission{
	
	/// <summary>
	/// Injectable view over one scene. Each public node field has the same name as the id string
	/// used to find it in initializeComponents, so renaming a node in the asset means changing both
	/// the id string and, for clarity, the field.
	/// </summary>
	public class SceneGameTableMissionBoosterView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		/// <summary>
		/// Set once by the static constructor to a nested dynamic object whose innermost value is
		/// an array holding the scene asset path; the integer keys are left exactly as they stand.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// The only node looked up directly on the root scene object; every other field is found at
		/// or below it.
		/// </summary>
		public Evtero.Scene.V3.ScreenAlignmentNode moveGameTableMission;
		
		/// <summary>
		/// Found under moveGameTableMission and used as the search root for most of the other
		/// fields. Its own state machine receives the mission progress, tooltip and booster events
		/// sent below.
		/// </summary>
		public Evtero.Scene.V3.ControlNode gameTableMission;
		
		public Evtero.Scene.V3.Widgets.ProgressBarNode progress;
		
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtProgress;
		
		public Evtero.Scene.V3.ControlNode timer;
		
		public Evtero.Scene.V3.ContainerNode crownMissionPlaceholder;
		
		public Evtero.Scene.V3.BitmapTextNode txtMissionPrize;
		
		public Evtero.Scene.V3.Widgets.ButtonNode btnProgress;
		
		public Evtero.Scene.V3.ContainerNode background;
		
		public Evtero.Scene.V3.ControlNode crownRings;
		
		public Evtero.Scene.V3.BitmapTextNode txtRingTarget;
		
		public Evtero.Scene.V3.BitmapTextNode txtRingPoints;
		
		public Evtero.Scene.V3.BitmapTextNode txtCrownsAmount;
		
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtFullProgress;
		
		public Evtero.Scene.V3.ControlNode rings;
		
		public Evtero.Scene.V3.ControlNode prize;
		
		public Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		
		/// <summary>
		/// Found under progress rather than gameTableMission, so progress must be resolved before
		/// it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode flare_bar;
		
		/// <summary>
		/// Found under timer, and in turn the search root for txtTimer.
		/// </summary>
		public Evtero.Scene.V3.ControlNode timerColor;
		
		/// <summary>
		/// Found under timer, and in turn the search root for txtBoosterMultiplier.
		/// </summary>
		public Evtero.Scene.V3.ControlNode boosterMultiplier;
		
		/// <summary>
		/// Found under rings.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode ringVideo;
		
		/// <summary>
		/// Found under prize, as is txtPrizeAmountReflection.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode txtPrizeAmount;
		
		public Evtero.Scene.V3.BitmapTextNode txtPrizeAmountReflection;
		
		/// <summary>
		/// Two levels below timer, reached through timerColor.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode txtTimer;
		
		public Evtero.Scene.V3.BitmapTextNode txtBoosterMultiplier;
		/// <summary>
		/// Runs once, before the type is first used, and stores the scene asset path in __meta__.
		/// It builds the inner object first so the outer one can wrap it.
		/// </summary>
		static SceneGameTableMissionBoosterView(){
			object __temp_meta185 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Rings/GameTableMission/sceneGameTableMissionBooster.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.rings.gameTableMission.SceneGameTableMissionBoosterView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta185}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Passes the root scene node and content manager straight to the base control. No node
		/// lookups happen here; they wait for initializeComponents.
		/// </summary>
		public SceneGameTableMissionBoosterView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		
		
		/// <summary>
		/// Resolves the fields in dependency order. Each FindById call searches from a node set by
		/// an earlier line, so moving a line above the line that sets its parent would run the
		/// lookup on a field that is still null. Example: flare_bar is searched inside progress,
		/// which was read from gameTableMission, which was read from moveGameTableMission.
		/// </summary>
		public override void initializeComponents(){
			string id = "moveGameTableMission";
			// Only this lookup starts from the root scene object.
			this.moveGameTableMission = this._sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>(id);
			
			string id1 = "gameTableMission";
			// The cast to AbstractNode gives access to FindById on the typed field; the search
			// starts from that node instead of the scene root.
			this.gameTableMission = ( (Evtero.Scene.V3.AbstractNode) (this.moveGameTableMission) ).FindById<Evtero.Scene.V3.ControlNode>(id1);
			
			string id2 = "progress";
			this.progress = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(id2);
			
			string id3 = "txtProgress";
			this.txtProgress = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(id3);
			
			string id4 = "timer";
			this.timer = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.ControlNode>(id4);
			
			string id5 = "crownMissionPlaceholder";
			this.crownMissionPlaceholder = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.ContainerNode>(id5);
			
			string id6 = "txtMissionPrize";
			this.txtMissionPrize = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.BitmapTextNode>(id6);
			
			string id7 = "btnProgress";
			this.btnProgress = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(id7);
			
			string id8 = "background";
			this.background = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.ContainerNode>(id8);
			
			string id9 = "crownRings";
			this.crownRings = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.ControlNode>(id9);
			
			string id10 = "txtRingTarget";
			this.txtRingTarget = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.BitmapTextNode>(id10);
			
			string id11 = "txtRingPoints";
			this.txtRingPoints = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.BitmapTextNode>(id11);
			
			string id12 = "txtCrownsAmount";
			this.txtCrownsAmount = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.BitmapTextNode>(id12);
			
			string id13 = "txtFullProgress";
			this.txtFullProgress = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(id13);
			
			string id14 = "rings";
			this.rings = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.ControlNode>(id14);
			
			string id15 = "prize";
			this.prize = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.ControlNode>(id15);
			
			string id16 = "btnClose";
			this.btnClose = ( (Evtero.Scene.V3.AbstractNode) (this.gameTableMission) ).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(id16);
			
			string id17 = "flare_bar";
			// From here on the parents are nested nodes rather than gameTableMission, so these
			// lines must stay after the lines that set progress, timer, rings and prize.
			this.flare_bar = ( (Evtero.Scene.V3.AbstractNode) (this.progress) ).FindById<Evtero.Scene.V3.ControlNode>(id17);
			
			string id18 = "timerColor";
			this.timerColor = ( (Evtero.Scene.V3.AbstractNode) (this.timer) ).FindById<Evtero.Scene.V3.ControlNode>(id18);
			
			string id19 = "boosterMultiplier";
			this.boosterMultiplier = ( (Evtero.Scene.V3.AbstractNode) (this.timer) ).FindById<Evtero.Scene.V3.ControlNode>(id19);
			
			string id20 = "ringVideo";
			this.ringVideo = ( (Evtero.Scene.V3.AbstractNode) (this.rings) ).FindById<Evtero.Scene.V3.ContainerNode>(id20);
			
			string id21 = "txtPrizeAmount";
			this.txtPrizeAmount = ( (Evtero.Scene.V3.AbstractNode) (this.prize) ).FindById<Evtero.Scene.V3.BitmapTextNode>(id21);
			
			string id22 = "txtPrizeAmountReflection";
			this.txtPrizeAmountReflection = ( (Evtero.Scene.V3.AbstractNode) (this.prize) ).FindById<Evtero.Scene.V3.BitmapTextNode>(id22);
			
			string id23 = "txtTimer";
			// timerColor was itself found inside timer just above, so this lookup depends on both
			// earlier lines.
			this.txtTimer = ( (Evtero.Scene.V3.AbstractNode) (this.timerColor) ).FindById<Evtero.Scene.V3.BitmapTextNode>(id23);
			
			string id24 = "txtBoosterMultiplier";
			this.txtBoosterMultiplier = ( (Evtero.Scene.V3.AbstractNode) (this.boosterMultiplier) ).FindById<Evtero.Scene.V3.BitmapTextNode>(id24);
			
			// Base initialization runs last, so any base-class logic that runs here already sees
			// every field assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Each gameTableMission_ method sends one string event to the gameTableMission node's
		/// state machine. The method name mirrors the string: MissionProgressEmpty sends
		/// mission_progress_empty.
		/// </summary>
		public virtual void gameTableMission_MissionProgressEmpty(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_progress_empty"));
		}
		
		
		public virtual void gameTableMission_MissionProgressShow(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_progress_show"));
		}
		
		
		public virtual void gameTableMission_MissionProgressStatic(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_progress_static"));
		}
		
		
		public virtual void gameTableMission_MissionProgressHide(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_progress_hide"));
		}
		
		
		public virtual void gameTableMission_MissionProgressGrowing(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_progress_growing"));
		}
		
		
		/// <summary>
		/// Completion, progress and cap tooltips each have a separate show method and hide method;
		/// ring_collected_tooltip_show has only a show method in this class.
		/// </summary>
		public virtual void gameTableMission_MissionCompletionTooltipShow(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_completion_tooltip_show"));
		}
		
		
		public virtual void gameTableMission_MissionCompletionTooltipHide(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_completion_tooltip_hide"));
		}
		
		
		public virtual void gameTableMission_MissionProgressTooltipShow(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_progress_tooltip_show"));
		}
		
		
		public virtual void gameTableMission_MissionProgressTooltipHide(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_progress_tooltip_hide"));
		}
		
		
		public virtual void gameTableMission_RingCollectedTooltipShow(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("ring_collected_tooltip_show"));
		}
		
		
		public virtual void gameTableMission_MissionCapTooltipShow(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_cap_tooltip_show"));
		}
		
		
		public virtual void gameTableMission_MissionCapTooltipHide(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("mission_cap_tooltip_hide"));
		}
		
		
		/// <summary>
		/// The same booster_activation string is also sent by timer_BoosterActivation, but to the
		/// timer node. Each method reaches only its own node's state machine, so the two are
		/// separate calls.
		/// </summary>
		public virtual void gameTableMission_BoosterActivation(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("booster_activation"));
		}
		
		
		public virtual void gameTableMission_BoosterDeactivation(){
			this.gameTableMission.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("booster_deactivation"));
		}
		
		
		/// <summary>
		/// The flare_bar methods target the node nested inside progress, not gameTableMission
		/// itself.
		/// </summary>
		public virtual void flare_bar_FlareEmpty(){
			this.flare_bar.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("flare_empty"));
		}
		
		
		public virtual void flare_bar_FlareShow(){
			this.flare_bar.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("flare_show"));
		}
		
		
		public virtual void flare_bar_FlareStatic(){
			this.flare_bar.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("flare_static"));
		}
		
		
		public virtual void flare_bar_FlareHide(){
			this.flare_bar.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("flare_hide"));
		}
		
		
		/// <summary>
		/// The timer_ methods send their events to the timer node, the parent of timerColor and
		/// boosterMultiplier.
		/// </summary>
		public virtual void timer_TimerEmpty(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_empty"));
		}
		
		
		public virtual void timer_TimerShow(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_show"));
		}
		
		
		public virtual void timer_TimerStatic(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_static"));
		}
		
		
		public virtual void timer_TimerEnd(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_end"));
		}
		
		
		public virtual void timer_BoosterActivation(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("booster_activation"));
		}
		
		
		public virtual void timer_BoosterDeactivation(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("booster_deactivation"));
		}
		
		
		/// <summary>
		/// timer_red and timer_show_red go to the timer node, while timerColor_Red below sends red
		/// to the timerColor child; these are separate state machines.
		/// </summary>
		public virtual void timer_TimerRed(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_red"));
		}
		
		
		public virtual void timer_TimerShowRed(){
			this.timer.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("timer_show_red"));
		}
		
		
		/// <summary>
		/// default and red are sent to the timerColor node, which contains txtTimer.
		/// </summary>
		public virtual void timerColor_Default(){
			this.timerColor.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("default"));
		}
		
		
		public virtual void timerColor_Red(){
			this.timerColor.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("red"));
		}
		
		
		/// <summary>
		/// These events go to the boosterMultiplier node, which contains txtBoosterMultiplier.
		/// </summary>
		public virtual void boosterMultiplier_DefaultMultiplier(){
			this.boosterMultiplier.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("default_multiplier"));
		}
		
		
		public virtual void boosterMultiplier_ShowNewMultiplier(){
			this.boosterMultiplier.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("show_new_multiplier"));
		}
		
		
		/// <summary>
		/// The button field is cast to ControlNode to reach StateMachine. up is the only event this
		/// class sends to either button, here and in btnClose_Up.
		/// </summary>
		public virtual void btnProgress_Up(){
			((Evtero.Scene.V3.ControlNode)(this.btnProgress)).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
		
		
		/// <summary>
		/// These three events go to the crownRings node, found directly under gameTableMission.
		/// </summary>
		public virtual void crownRings_DefaultCrown(){
			this.crownRings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("default_crown"));
		}
		
		
		public virtual void crownRings_AddCrown(){
			this.crownRings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("add_crown"));
		}
		
		
		public virtual void crownRings_FinishedCrown(){
			this.crownRings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("finished_crown"));
		}
		
		
		/// <summary>
		/// rings_Empty through rings_Ring5 send empty and ring_1 to ring_5. There is one method per
		/// event and no method that takes a number, so sending ring_3 means calling rings_Ring3.
		/// </summary>
		public virtual void rings_Empty(){
			this.rings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		public virtual void rings_Ring1(){
			this.rings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("ring_1"));
		}
		
		
		public virtual void rings_Ring2(){
			this.rings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("ring_2"));
		}
		
		
		public virtual void rings_Ring3(){
			this.rings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("ring_3"));
		}
		
		
		public virtual void rings_Ring4(){
			this.rings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("ring_4"));
		}
		
		
		public virtual void rings_Ring5(){
			this.rings.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("ring_5"));
		}
		
		
		/// <summary>
		/// prize events go to the prize node, the parent of both prize amount text nodes.
		/// </summary>
		public virtual void prize_PrizeDefault(){
			this.prize.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("prize_default"));
		}
		
		
		public virtual void prize_PrizeGrowing(){
			this.prize.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("prize_growing"));
		}
		
		
		/// <summary>
		/// Same pattern as btnProgress_Up, applied to the close button.
		/// </summary>
		public virtual void btnClose_Up(){
			((Evtero.Scene.V3.ControlNode)(this.btnClose)).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
		}
	}

}
