/*
 * Binds named nodes of a loaded scene tree to typed fields and drives their visual states by
 * sending string events to each node's state machine. The constructor only passes the root node
 * and content manager to the base control. initializeComponents then resolves every field, some
 * from the root and the rest from nodes resolved earlier in the same method, so the order of those
 * lookups matters. Each remaining public method posts one fixed event to one node, and the
 * resulting transition is whatever that node's state machine defines. Every one of those methods
 * relies on initializeComponents having already assigned the field it uses.
 */
using Autofac;
using Evtero.Components;
using heat;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;
using System;

namespace heat.views.lobby.selectTable {
    /// <summary>
    /// UI control for the scene whose asset path is recorded in __meta__, and it also implements
    /// hxautofac.IInjectable. Every public method is virtual, so a subclass can change how a single
    /// state change is triggered without touching the lookups.
    /// </summary>
    public class SceneView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
    	/// <summary>
    	/// Static metadata object, built once in the static constructor; it nests a second
    	/// DynamicObject whose array holds the scene asset path string.
    	/// </summary>
    	public static object __meta__;
    	/// <summary>
    	/// The fields from smoke down to decorationTop are looked up directly on the root scene
    	/// object. Every field stays null until initializeComponents runs.
    	/// </summary>
    	public Evtero.Scene.V3.ControlNode smoke;
    	public Evtero.Scene.V3.ControlNode backgroundPlayoffsCont;
    	public Evtero.Scene.V3.ControlNode decoration;
    	public Evtero.Scene.V3.ControlNode contentRooms;
    	public Evtero.Scene.V3.ControlNode bottomPanel;
    	public Evtero.Scene.V3.ControlNode shadowSide;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnGifts;
    	public Evtero.Scene.V3.ControlNode ringBtnCont;
    	public Evtero.Scene.V3.Layout.LinearLayoutGroupNode contButtons;
    	public Evtero.Scene.V3.ScreenAlignmentNode topPanelCont;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnArrowRoomBottom;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnArrowRoomTop;
    	public Evtero.Scene.V3.ControlNode panelLeague;
    	public Evtero.Scene.V3.ControlNode tooltipMegabonus;
    	public Evtero.Scene.V3.ControlNode decorationTop;
    	/// <summary>
    	/// From here on, fields are found inside one of the fields above rather than at the root:
    	/// for example, backgroundCont is found under backgroundPlayoffsCont and raysRot under
    	/// bottomPanel.
    	/// </summary>
    	public Evtero.Scene.V3.ContainerNode backgroundCont;
    	public Evtero.Scene.V3.ContainerNode decorationCont;
    	public Evtero.Scene.V3.SpriteNode raysRot;
    	public Evtero.Scene.V3.SpriteNode wheelRot;
    	public Evtero.Scene.V3.ControlNode sirena;
    	/// <summary>
    	/// txtTimer and the nodes down to btnDeal are all searched within bottomPanel.
    	/// </summary>
    	public Evtero.Scene.V3.BitmapTextNode txtTimer;
    	public Evtero.Scene.V3.BitmapTextNode txtProgress;
    	public Evtero.Scene.V3.Widgets.ProgressBarNode missionProgress;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnMegabonus;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnReady;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnGetCoins;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnTimer;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnCollectBonus;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnDeal;
    	public Evtero.Scene.V3.ControlNode indicator;
    	public Evtero.Scene.V3.ControlNode contentPrizesOnPlaces;
    	public Evtero.Scene.V3.ControlNode contentLeague;
    	public Evtero.Scene.V3.ControlNode bgLeagueLogo;
    	public Evtero.Scene.V3.ControlNode logoLeague;
    	/// <summary>
    	/// The league widgets down to btnArrowUserTop are searched within panelLeague.
    	/// </summary>
    	public Evtero.Scene.V3.Widgets.ButtonNode btnLeagueLogo;
    	public Evtero.Scene.V3.BitmapTextNode txtLeagueTimer;
    	public Evtero.Scene.V3.BitmapTextNode txtLeagueTimerDays;
    	public Evtero.Scene.V3.ControlNode prizePool;
    	public Evtero.Scene.V3.Widgets.ButtonNode info;
    	public Evtero.Scene.V3.ControlNode infoBtnCont;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnArrowUserBottom;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnArrowUserTop;
    	public Evtero.Scene.V3.Widgets.ButtonNode btnNoClick;
    	/// <summary>
    	/// txt and txtHands are searched inside tooltipMegabonus, not at the root.
    	/// </summary>
    	public Evtero.Scene.V3.BitmapTextNode txt;
    	public Evtero.Scene.V3.BitmapTextNode txtHands;
    	public Evtero.Scene.V3.ContainerNode decorationTopCont;
    	public Evtero.Scene.V3.BitmapTextNode txtBonusTimer;
    	/// <summary>
    	/// timerDeal is found under btnDeal, and txtDealTimer one level deeper under timerDeal.
    	/// Both can therefore only be resolved after btnDeal.
    	/// </summary>
    	public Evtero.Scene.V3.ControlNode timerDeal;
    	public Evtero.Scene.V3.BitmapTextNode txtValue;
    	public Evtero.Scene.V3.ContainerNode timerLigtningCont;
    	public Evtero.Scene.V3.BitmapTextNode txtPrizePool;
    	/// <summary>
    	/// These two use LayeredBitmap2TextNode, a different text node type from the BitmapTextNode
    	/// used for txtPrizePool, though all three are found under prizePool.
    	/// </summary>
    	public Evtero.Scene.V3.LayeredBitmap2TextNode txtCrownsPrizePool;
    	public Evtero.Scene.V3.LayeredBitmap2TextNode txtChipsPrizePool;
    	public Evtero.Scene.V3.BitmapTextNode txtDealTimer;
    	/// <summary>
    	/// Builds __meta__ from two DynamicObject instances when the type is first used. The
    	/// integer key arrays are passed in exactly as written, and the block is unchecked, so no
    	/// overflow checking applies to its constant expressions.
    	/// </summary>
    	static SceneView() {
    		unchecked {
    			#pragma warning disable 109, 1591
    			// Inner object: a single int key paired with an Array that holds the one path
    			// string. Its int-valued and double-valued field arrays are empty.
    			object __meta___haxe_lang_DynamicObject = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{((string) ("Lobby/SelectTable/scene@.object") )})}, new int[]{}, new double[]{})) );
    			#pragma warning restore 109, 1591
    			// Outer object: it stores the inner object under its own int key, so __meta__ is
    			// two DynamicObject levels deep.
    			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__meta___haxe_lang_DynamicObject}, new int[]{}, new double[]{});
    		}
    	}
    	/// <summary>
    	/// Hands the root node and content manager to UIControl unchanged. No node lookup happens
    	/// here, so every field is still null once construction finishes.
    	/// </summary>
    	public SceneView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) )) {
    	}
    	/// <summary>
    	/// Resolves every field by id and only then calls the base implementation. Anything the
    	/// base step does therefore finds the fields already assigned.
    	/// </summary>
    	public override void initializeComponents() {
                // First pass: every node here is searched from the root _sceneObject. These fields
                // must be set before the second pass, because that pass searches inside them.
                this.smoke= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("smoke");
                this.backgroundPlayoffsCont= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("backgroundPlayoffsCont");
                this.decoration= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("decoration");
                this.contentRooms= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("contentRooms");
                this.bottomPanel= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("bottomPanel");
                this.shadowSide= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("shadowSide");
                this.btnGifts= this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnGifts");
                this.ringBtnCont= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("ringBtnCont");
                this.contButtons= this._sceneObject.FindById<Evtero.Scene.V3.Layout.LinearLayoutGroupNode>("contButtons");
                this.topPanelCont= this._sceneObject.FindById<Evtero.Scene.V3.ScreenAlignmentNode>("topPanelCont");
                this.btnArrowRoomBottom= this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnArrowRoomBottom");
                this.btnArrowRoomTop= this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnArrowRoomTop");
                this.panelLeague= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("panelLeague");
                this.tooltipMegabonus= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("tooltipMegabonus");
                this.decorationTop= this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("decorationTop");
                // Second pass: each lookup goes through an AbstractNode view of a parent assigned
                // above, which narrows the search to that parent's subtree. For example,
                // backgroundCont is sought only under backgroundPlayoffsCont.
                this.backgroundCont= ((Evtero.Scene.V3.AbstractNode)(this.backgroundPlayoffsCont)).FindById<Evtero.Scene.V3.ContainerNode>("backgroundCont");
                this.decorationCont= ((Evtero.Scene.V3.AbstractNode)(this.decoration)).FindById<Evtero.Scene.V3.ContainerNode>("decorationCont");
                // This and the following eleven lookups are all searched under bottomPanel. Moving
                // any of them above its parent's assignment would search from a null parent.
                this.raysRot= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.SpriteNode>("raysRot");
                this.wheelRot= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.SpriteNode>("wheelRot");
                this.sirena= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.ControlNode>("sirena");
                this.txtTimer= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtTimer");
                this.txtProgress= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtProgress");
                this.missionProgress= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>("missionProgress");
                this.btnMegabonus= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnMegabonus");
                this.btnReady= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnReady");
                this.btnGetCoins= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnGetCoins");
                this.btnTimer= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnTimer");
                this.btnCollectBonus= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnCollectBonus");
                this.btnDeal= ((Evtero.Scene.V3.AbstractNode)(this.bottomPanel)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnDeal");
                // indicator is searched inside the btnGifts button, so btnGifts has to be assigned
                // above this line.
                this.indicator= ((Evtero.Scene.V3.AbstractNode)(this.btnGifts)).FindById<Evtero.Scene.V3.ControlNode>("indicator");
                // This and the following eleven lookups are searched under panelLeague.
                this.contentPrizesOnPlaces= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.ControlNode>("contentPrizesOnPlaces");
                this.contentLeague= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.ControlNode>("contentLeague");
                this.bgLeagueLogo= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.ControlNode>("bgLeagueLogo");
                this.logoLeague= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.ControlNode>("logoLeague");
                this.btnLeagueLogo= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnLeagueLogo");
                this.txtLeagueTimer= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtLeagueTimer");
                this.txtLeagueTimerDays= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtLeagueTimerDays");
                this.prizePool= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.ControlNode>("prizePool");
                this.info= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("info");
                this.infoBtnCont= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.ControlNode>("infoBtnCont");
                this.btnArrowUserBottom= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnArrowUserBottom");
                this.btnArrowUserTop= ((Evtero.Scene.V3.AbstractNode)(this.panelLeague)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnArrowUserTop");
                // btnNoClick, txt and txtHands are taken from tooltipMegabonus.
                this.btnNoClick= ((Evtero.Scene.V3.AbstractNode)(this.tooltipMegabonus)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnNoClick");
                this.txt= ((Evtero.Scene.V3.AbstractNode)(this.tooltipMegabonus)).FindById<Evtero.Scene.V3.BitmapTextNode>("txt");
                this.txtHands= ((Evtero.Scene.V3.AbstractNode)(this.tooltipMegabonus)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtHands");
                this.decorationTopCont= ((Evtero.Scene.V3.AbstractNode)(this.decorationTop)).FindById<Evtero.Scene.V3.ContainerNode>("decorationTopCont");
                // Third pass: the parents here (btnTimer, btnDeal, indicator, bgLeagueLogo,
                // prizePool, timerDeal) were themselves found in the second pass or just above, so
                // these lines cannot move earlier.
                this.txtBonusTimer= ((Evtero.Scene.V3.AbstractNode)(this.btnTimer)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtBonusTimer");
                this.timerDeal= ((Evtero.Scene.V3.AbstractNode)(this.btnDeal)).FindById<Evtero.Scene.V3.ControlNode>("timerDeal");
                // txtValue is found three levels down: root, then btnGifts, then indicator, then
                // txtValue.
                this.txtValue= ((Evtero.Scene.V3.AbstractNode)(this.indicator)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtValue");
                this.timerLigtningCont= ((Evtero.Scene.V3.AbstractNode)(this.bgLeagueLogo)).FindById<Evtero.Scene.V3.ContainerNode>("timerLigtningCont");
                this.txtPrizePool= ((Evtero.Scene.V3.AbstractNode)(this.prizePool)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtPrizePool");
                this.txtCrownsPrizePool= ((Evtero.Scene.V3.AbstractNode)(this.prizePool)).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>("txtCrownsPrizePool");
                this.txtChipsPrizePool= ((Evtero.Scene.V3.AbstractNode)(this.prizePool)).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>("txtChipsPrizePool");
                // Deepest lookup in the method: root, then bottomPanel, then btnDeal, then
                // timerDeal, then txtDealTimer.
                this.txtDealTimer= ((Evtero.Scene.V3.AbstractNode)(this.timerDeal)).FindById<Evtero.Scene.V3.BitmapTextNode>("txtDealTimer");
                // Called last so the base step runs with every field populated.
                base.initializeComponents();
    	}
    	/// <summary>
    	/// Sends "smoke_default" to the smoke node's state machine. What changes on screen is
    	/// defined by that machine, not here. initializeComponents must have run first.
    	/// </summary>
    	public virtual void smoke_SmokeDefault() {
    		this.smoke.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("smoke_default"));
    	}
    	/// <summary>
    	/// Counterpart event "smoke_off" for the same smoke node.
    	/// </summary>
    	public virtual void smoke_SmokeOff() {
    		this.smoke.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("smoke_off"));
    	}
    	/// <summary>
    	/// The same event names decoration_empty and decoration_show are also sent to decoration
    	/// and decorationTop. Each node's own state machine interprets them separately.
    	/// </summary>
    	public virtual void backgroundPlayoffsCont_DecorationEmpty() {
    		this.backgroundPlayoffsCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decoration_empty"));
    	}
    	public virtual void backgroundPlayoffsCont_DecorationShow() {
    		this.backgroundPlayoffsCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decoration_show"));
    	}
    	/// <summary>
    	/// decoration and decorationTop also accept a third event, decoration_static, which has no
    	/// method for backgroundPlayoffsCont.
    	/// </summary>
    	public virtual void decoration_DecorationEmpty() {
    		this.decoration.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decoration_empty"));
    	}
    	public virtual void decoration_DecorationShow() {
    		this.decoration.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decoration_show"));
    	}
    	public virtual void decoration_DecorationStatic() {
    		this.decoration.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decoration_static"));
    	}
    	/// <summary>
    	/// The event is a plain string, spelled "start_partikle". It has to match the name the
    	/// bottomPanel state machine expects character for character.
    	/// </summary>
    	public virtual void bottomPanel_StartPartikle() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("start_partikle"));
    	}
    	/// <summary>
    	/// The four buttons_* events are independent strings. Nothing here checks which state
    	/// bottomPanel is in before a default_to_deal or deal_to_default event is sent.
    	/// </summary>
    	public virtual void bottomPanel_ButtonsDefault() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("buttons_default"));
    	}
    	public virtual void bottomPanel_ButtonsDeal() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("buttons_deal"));
    	}
    	/// <summary>
    	/// Sends the transition event buttons_default_to_deal to bottomPanel.
    	/// </summary>
    	public virtual void bottomPanel_ButtonsDefaultToDeal() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("buttons_default_to_deal"));
    	}
    	/// <summary>
    	/// Sends the opposite transition event, buttons_deal_to_default.
    	/// </summary>
    	public virtual void bottomPanel_ButtonsDealToDefault() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("buttons_deal_to_default"));
    	}
    	/// <summary>
    	/// The megabonus events go to bottomPanel itself, not to btnMegabonus. The button has its
    	/// own dis and up methods further down.
    	/// </summary>
    	public virtual void bottomPanel_MegabonusOff() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("megabonus_off"));
    	}
    	public virtual void bottomPanel_MegabonusTimer() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("megabonus_timer"));
    	}
    	public virtual void bottomPanel_MegabonusMission() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("megabonus_mission"));
    	}
    	public virtual void bottomPanel_MegabonusReady() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("megabonus_ready"));
    	}
    	/// <summary>
    	/// megabonus_strike_show and megabonus_strike_hide form a pair on the same bottomPanel
    	/// machine.
    	/// </summary>
    	public virtual void bottomPanel_MegabonusStrikeShow() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("megabonus_strike_show"));
    	}
    	public virtual void bottomPanel_MegabonusStrikeHide() {
    		this.bottomPanel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("megabonus_strike_hide"));
    	}
    	/// <summary>
    	/// Sends "sirena_stat" exactly as spelled to the sirena node, which lies under bottomPanel.
    	/// </summary>
    	public virtual void sirena_SirenaStat() {
    		this.sirena.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sirena_stat"));
    	}
    	/// <summary>
    	/// Sends "sirena_start" to the same sirena node.
    	/// </summary>
    	public virtual void sirena_SirenaStart() {
    		this.sirena.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sirena_start"));
    	}
    	/// <summary>
    	/// Button methods reach StateMachine through a ControlNode cast of the ButtonNode field.
    	/// Event strings such as "dis" and "up" are shared by several buttons, and each button's
    	/// machine handles them separately.
    	/// </summary>
    	public virtual void btnMegabonus_Dis() {
    		((Evtero.Scene.V3.ControlNode)(this.btnMegabonus)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
    	}
    	public virtual void btnMegabonus_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnMegabonus)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	/// <summary>
    	/// Sends "up" to btnReady, which is the only event this file sends to that button.
    	/// </summary>
    	public virtual void btnReady_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnReady)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	/// <summary>
    	/// btnGetCoins, btnTimer and btnCollectBonus accept the same four events: up1, show_up2,
    	/// up2 and show_up1. Each of the following methods forwards one of them to its own button.
    	/// </summary>
    	public virtual void btnGetCoins_Up1() {
    		((Evtero.Scene.V3.ControlNode)(this.btnGetCoins)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up1"));
    	}
    	public virtual void btnGetCoins_ShowUp2() {
    		((Evtero.Scene.V3.ControlNode)(this.btnGetCoins)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_up2"));
    	}
    	public virtual void btnGetCoins_Up2() {
    		((Evtero.Scene.V3.ControlNode)(this.btnGetCoins)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up2"));
    	}
    	public virtual void btnGetCoins_ShowUp1() {
    		((Evtero.Scene.V3.ControlNode)(this.btnGetCoins)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_up1"));
    	}
    	/// <summary>
    	/// Same four-event set, sent here to btnTimer, which also contains txtBonusTimer.
    	/// </summary>
    	public virtual void btnTimer_Up1() {
    		((Evtero.Scene.V3.ControlNode)(this.btnTimer)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up1"));
    	}
    	public virtual void btnTimer_ShowUp2() {
    		((Evtero.Scene.V3.ControlNode)(this.btnTimer)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_up2"));
    	}
    	public virtual void btnTimer_Up2() {
    		((Evtero.Scene.V3.ControlNode)(this.btnTimer)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up2"));
    	}
    	public virtual void btnTimer_ShowUp1() {
    		((Evtero.Scene.V3.ControlNode)(this.btnTimer)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_up1"));
    	}
    	/// <summary>
    	/// Same four-event set, sent here to btnCollectBonus.
    	/// </summary>
    	public virtual void btnCollectBonus_Up1() {
    		((Evtero.Scene.V3.ControlNode)(this.btnCollectBonus)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up1"));
    	}
    	public virtual void btnCollectBonus_ShowUp2() {
    		((Evtero.Scene.V3.ControlNode)(this.btnCollectBonus)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_up2"));
    	}
    	public virtual void btnCollectBonus_Up2() {
    		((Evtero.Scene.V3.ControlNode)(this.btnCollectBonus)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up2"));
    	}
    	public virtual void btnCollectBonus_ShowUp1() {
    		((Evtero.Scene.V3.ControlNode)(this.btnCollectBonus)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_up1"));
    	}
    	/// <summary>
    	/// Sends "up" to btnDeal. The timerDeal node inside it is driven separately by the next two
    	/// methods.
    	/// </summary>
    	public virtual void btnDeal_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnDeal)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	/// <summary>
    	/// timerDeal has its own state machine, separate from btnDeal's, and takes show_timer and
    	/// hide_timer.
    	/// </summary>
    	public virtual void timerDeal_ShowTimer() {
    		this.timerDeal.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_timer"));
    	}
    	public virtual void timerDeal_HideTimer() {
    		this.timerDeal.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_timer"));
    	}
    	/// <summary>
    	/// Sends up and dis to btnGifts. The indicator inside it has its own on and off events.
    	/// </summary>
    	public virtual void btnGifts_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnGifts)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	public virtual void btnGifts_Dis() {
    		((Evtero.Scene.V3.ControlNode)(this.btnGifts)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
    	}
    	/// <summary>
    	/// Sends off and on to indicator, which is the node under btnGifts that contains txtValue.
    	/// </summary>
    	public virtual void indicator_Off() {
    		this.indicator.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("off"));
    	}
    	public virtual void indicator_On() {
    		this.indicator.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("on"));
    	}
    	/// <summary>
    	/// The room arrow buttons each take "off" and "up". Top and bottom are driven
    	/// independently, so showing one does not change the other.
    	/// </summary>
    	public virtual void btnArrowRoomBottom_Off() {
    		((Evtero.Scene.V3.ControlNode)(this.btnArrowRoomBottom)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("off"));
    	}
    	public virtual void btnArrowRoomBottom_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnArrowRoomBottom)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	public virtual void btnArrowRoomTop_Off() {
    		((Evtero.Scene.V3.ControlNode)(this.btnArrowRoomTop)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("off"));
    	}
    	public virtual void btnArrowRoomTop_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnArrowRoomTop)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	/// <summary>
    	/// Sends calculating_hide and calculating_show to panelLeague itself, not to any of its
    	/// child nodes.
    	/// </summary>
    	public virtual void panelLeague_CalculatingHide() {
    		this.panelLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("calculating_hide"));
    	}
    	public virtual void panelLeague_CalculatingShow() {
    		this.panelLeague.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("calculating_show"));
    	}
    	/// <summary>
    	/// bgLeagueLogo takes "default" and "playoffs". The same "default" string is also sent to
    	/// prizePool below, where it is handled by that node's own machine.
    	/// </summary>
    	public virtual void bgLeagueLogo_Default() {
    		this.bgLeagueLogo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
    	}
    	public virtual void bgLeagueLogo_Playoffs() {
    		this.bgLeagueLogo.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("playoffs"));
    	}
    	/// <summary>
    	/// Sends "up" to btnLeagueLogo, which is searched under panelLeague.
    	/// </summary>
    	public virtual void btnLeagueLogo_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnLeagueLogo)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	/// <summary>
    	/// prizePool takes "default" and "show_crowns". Its three text nodes are filled elsewhere,
    	/// not by these events.
    	/// </summary>
    	public virtual void prizePool_Default() {
    		this.prizePool.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
    	}
    	public virtual void prizePool_ShowCrowns() {
    		this.prizePool.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_crowns"));
    	}
    	/// <summary>
    	/// Sends "up" to the league button whose field is simply named info.
    	/// </summary>
    	public virtual void info_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.info)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	/// <summary>
    	/// The user arrow buttons inside panelLeague follow the same off and up pattern as the room
    	/// arrows.
    	/// </summary>
    	public virtual void btnArrowUserBottom_Off() {
    		((Evtero.Scene.V3.ControlNode)(this.btnArrowUserBottom)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("off"));
    	}
    	public virtual void btnArrowUserBottom_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnArrowUserBottom)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	public virtual void btnArrowUserTop_Off() {
    		((Evtero.Scene.V3.ControlNode)(this.btnArrowUserTop)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("off"));
    	}
    	public virtual void btnArrowUserTop_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnArrowUserTop)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	/// <summary>
    	/// tooltipMegabonus takes three events: tooltip_empty, tooltip_show and tooltip_hide.
    	/// </summary>
    	public virtual void tooltipMegabonus_TooltipEmpty() {
    		this.tooltipMegabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tooltip_empty"));
    	}
    	public virtual void tooltipMegabonus_TooltipShow() {
    		this.tooltipMegabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tooltip_show"));
    	}
    	public virtual void tooltipMegabonus_TooltipHide() {
    		this.tooltipMegabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tooltip_hide"));
    	}
    	/// <summary>
    	/// btnNoClick, inside the tooltip, takes "dis" and "up" like the other buttons.
    	/// </summary>
    	public virtual void btnNoClick_Dis() {
    		((Evtero.Scene.V3.ControlNode)(this.btnNoClick)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
    	}
    	public virtual void btnNoClick_Up() {
    		((Evtero.Scene.V3.ControlNode)(this.btnNoClick)).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
    	}
    	/// <summary>
    	/// decorationTop accepts the same three decoration events as decoration, sent to its own
    	/// state machine.
    	/// </summary>
    	public virtual void decorationTop_DecorationEmpty() {
    		this.decorationTop.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decoration_empty"));
    	}
    	public virtual void decorationTop_DecorationShow() {
    		this.decorationTop.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decoration_show"));
    	}
    	public virtual void decorationTop_DecorationStatic() {
    		this.decorationTop.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("decoration_static"));
    	}
    }
}
