/*
 * Binds named nodes from scene object files to typed fields and drives their state machines by
 * event name, with one view class per scene: a mega bonus confirmation popup, a background, a card
 * rank panel and a league user row. Each class's static constructor stores its scene asset path in
 * a nested DynamicObject assigned to `__meta__`. The constructor only passes the root container
 * and content manager to `UIControl`. `initializeComponents` finds one root node under
 * `_sceneObject`, then finds the other nodes inside that root, and only then calls the base
 * method. Every other method sends a `ParamEvent<string>` with a fixed name to one node's
 * `StateMachine`. Those methods need `initializeComponents` to have run first, because the fields
 * stay null until it does.
 */
using System;
using hxautofac;
using haxe.lang;
using sydenor.common.ui;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Fsm;
using Evtero.Events;
using Evtero.Content;
namespace heat.views.lobby.games.megabonus {
/// <summary>
/// Popup view with a root control `megaBonusConfirmation` and three buttons inside it. The panel's
/// show, hide and empty events and each button's events are sent separately.
/// </summary>
public class SceneMegaBonusConfirmationPopupView : UIControl, IInjectable {
	
	/// <summary>
	/// `new` hides the base class's static `__meta__`, so each view class keeps its own value. The
	/// value is set once, in the static constructor.
	/// </summary>
	public static new Object __meta__;
	
	/// <summary>
	/// The root control is looked up directly under `_sceneObject`. All three buttons are then
	/// searched only within it, so changing its id in the scene file makes every lookup below it
	/// fail.
	/// </summary>
	public ControlNode megaBonusConfirmation;
	public ButtonNode btnNoClick;
	public ButtonNode btnLeave;
	public ButtonNode btnSpinNow;
	static SceneMegaBonusConfirmationPopupView() {
		// The inner DynamicObject has one int-keyed field, whose value is a one-element Array
		// holding the scene path. The outer object wraps it under a second key. The same two keys
		// are used by every class here, and only the path string differs.
		object sceneMeta = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/Megabonus/sceneMegaBonusConfirmationPopup.object"})}, new int[0], new double[0]);
		__meta__ = new DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
	}
	public SceneMegaBonusConfirmationPopupView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
	}
	/// <summary>
	/// The root must be resolved before the buttons, because they are found through it.
	/// `base.initializeComponents` runs last, so all four fields are already assigned when base
	/// code runs.
	/// </summary>
	public override void initializeComponents() {
		string _g3 = "megaBonusConfirmation";
		megaBonusConfirmation = this._sceneObject.FindById<ControlNode>(_g3);
		string _g2 = "btnNoClick";
		btnNoClick = this.megaBonusConfirmation.FindById<ButtonNode>(_g2);
		string _g1 = "btnLeave";
		btnLeave = this.megaBonusConfirmation.FindById<ButtonNode>(_g1);
		string _g = "btnSpinNow";
		btnSpinNow = this.megaBonusConfirmation.FindById<ButtonNode>(_g);
		base.initializeComponents();
	}
	
	
	/// <summary>
	/// The event names sent here must match the state machine defined in the scene file character
	/// for character. The method itself does no checking and returns nothing.
	/// </summary>
	public virtual void megaBonusConfirmation_Empty() {
		this.megaBonusConfirmation.StateMachine.SendEvent(new ParamEvent<string>("empty"));
	}
	
	
	public virtual void megaBonusConfirmation_ShowPanel() {
		this.megaBonusConfirmation.StateMachine.SendEvent(new ParamEvent<string>("show_panel"));
	}
	
	
	public virtual void megaBonusConfirmation_HidePanel() {
		this.megaBonusConfirmation.StateMachine.SendEvent(new ParamEvent<string>("hide_panel"));
	}
	
	
	/// <summary>
	/// `btnNoClick` is the only button here with a second event, `"dis"`, alongside `"up"`.
	/// `btnLeave` and `btnSpinNow` expose only `"up"`.
	/// </summary>
	public virtual void btnNoClick_Dis() {
		this.btnNoClick.StateMachine.SendEvent(new ParamEvent<string>("dis"));
	}
	
	
	public virtual void btnNoClick_Up() {
		this.btnNoClick.StateMachine.SendEvent(new ParamEvent<string>("up"));
	}
	
	
	/// <summary>
	/// Sends the event straight to the button's own state machine. It neither touches the popup
	/// root nor waits for a transition.
	/// </summary>
	public virtual void btnLeave_Up() {
		this.btnLeave.StateMachine.SendEvent(new ParamEvent<string>("up"));
	}
	
	
	public virtual void btnSpinNow_Up() {
		this.btnSpinNow.StateMachine.SendEvent(new ParamEvent<string>("up"));
	}
	
	
	
}
}
namespace heat.views.lobby.games.backgrounds {
/// <summary>
/// Background view that binds no child nodes. Only its scene path in `__meta__` and the base
/// behaviour apply.
/// </summary>
public class SceneBackgroundView : UIControl, IInjectable {
	
	public static new Object __meta__;
	
	static SceneBackgroundView() {
		// The path string, including its `@`, is stored exactly as written. Nothing in this class
		// reads or substitutes it.
		object sceneMeta = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/Backgrounds/sceneBackground_@.object"})}, new int[0], new double[0]);
		__meta__ = new DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
	}
	
	public SceneBackgroundView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
	}
	/// <summary>
	/// There are no fields to resolve, so this override just forwards to the base method.
	/// </summary>
	public override void initializeComponents() {
		base.initializeComponents();
	}
	
	
	
}
}
namespace heat.views.lobby.games.cardRank {
/// <summary>
/// Card rank panel with a root control, two buttons and ten row controls, `line0` to `line9`. Each
/// row has its own Selected and Unselected events.
/// </summary>
public class SceneCardRankView : UIControl, IInjectable {
	
	public static new Object __meta__;
	
	public ControlNode cardRank;
	public ButtonNode btnNoClick;
	public ButtonNode btnClosePanelRank;
	public ControlNode line0;
	public ControlNode line1;
	public ControlNode line2;
	public ControlNode line3;
	public ControlNode line4;
	public ControlNode line5;
	public ControlNode line6;
	public ControlNode line7;
	public ControlNode line8;
	public ControlNode line9;
	static SceneCardRankView() {
		object sceneMeta = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/CardRank/sceneCardRank.object"})}, new int[0], new double[0]);
		__meta__ = new DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
	}
	public SceneCardRankView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
	}
	/// <summary>
	/// The temporaries are numbered `_g11` down to `_g`, with `_g12` at the end. The numbering does
	/// not affect anything: lookups run top to bottom with `cardRank` first, and every other node
	/// is searched inside `cardRank`.
	/// </summary>
	public override void initializeComponents() {
		string _g11 = "cardRank";
		this.cardRank = this._sceneObject.FindById<ControlNode>(_g11);
		string _g10 = "btnNoClick";
		btnNoClick = this.cardRank.FindById<ButtonNode>(_g10);
		string _g9 = "btnClosePanelRank";
		btnClosePanelRank = this.cardRank.FindById<ButtonNode>(_g9);
		string _g8 = "line0";
		line0 = this.cardRank.FindById<ControlNode>(_g8);
		string _g7 = "line1";
		line1 = this.cardRank.FindById<ControlNode>(_g7);
		string _g6 = "line2";
		line2 = this.cardRank.FindById<ControlNode>(_g6);
		string _g5 = "line3";
		line3 = this.cardRank.FindById<ControlNode>(_g5);
		string _g4 = "line4";
		line4 = this.cardRank.FindById<ControlNode>(_g4);
		string _g3 = "line5";
		line5 = this.cardRank.FindById<ControlNode>(_g3);
		string _g2 = "line6";
		line6 = this.cardRank.FindById<ControlNode>(_g2);
		string _g1 = "line7";
		line7 = this.cardRank.FindById<ControlNode>(_g1);
		string _g = "line8";
		line8 = this.cardRank.FindById<ControlNode>(_g);
		// `line9` uses `_g12` but is still resolved last. Adding an eleventh row would need a new
		// field, a lookup here and its own pair of methods.
		string _g12 = "line9";
		line9 = this.cardRank.FindById<ControlNode>(_g12);
		base.initializeComponents();
	}
	
	
	/// <summary>
	/// The five `cardRank_*` methods differ only in the event string. `"empty"`,
	/// `"card_rank_show"`, `"card_rank_hide"` and the two reverse variants all go to the panel
	/// root.
	/// </summary>
	public virtual void cardRank_Empty() {
		this.cardRank.StateMachine.SendEvent(new ParamEvent<string>("empty"));
	}
	
	
	public virtual void cardRank_CardRankShow() {
		this.cardRank.StateMachine.SendEvent(new ParamEvent<string>("card_rank_show"));
	}
	
	
	public virtual void cardRank_CardRankHide() {
		this.cardRank.StateMachine.SendEvent(new ParamEvent<string>("card_rank_hide"));
	}
	
	
	public virtual void cardRank_CardRankReverseShow() {
		this.cardRank.StateMachine.SendEvent(new ParamEvent<string>("card_rank_reverse_show"));
	}
	
	
	public virtual void cardRank_CardRankReverseHide() {
		this.cardRank.StateMachine.SendEvent(new ParamEvent<string>("card_rank_reverse_hide"));
	}
	
	
	/// <summary>
	/// These `"up"` events go only to the button, not to the panel. Any visible change to the panel
	/// needs a separate `cardRank_*` call.
	/// </summary>
	public virtual void btnNoClick_Up() {
		this.btnNoClick.StateMachine.SendEvent(new ParamEvent<string>("up"));
	}
	
	
	public virtual void btnClosePanelRank_Up() {
		this.btnClosePanelRank.StateMachine.SendEvent(new ParamEvent<string>("up"));
	}
	
	
	/// <summary>
	/// Each row receives only its own events. Selecting one row does not unselect another, so a
	/// caller that keeps a single highlighted row must send `"unselected"` to the previous row
	/// itself.
	/// </summary>
	public virtual void line0_Unselected() {
		this.line0.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line0_Selected() {
		this.line0.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line1_Unselected() {
		this.line1.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line1_Selected() {
		this.line1.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line2_Unselected() {
		this.line2.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line2_Selected() {
		this.line2.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line3_Unselected() {
		this.line3.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	/// <summary>
	/// Same pattern as the other rows. For example, moving a highlight from row 2 to row 3 means
	/// calling `line2_Unselected` and then `line3_Selected`.
	/// </summary>
	public virtual void line3_Selected() {
		this.line3.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line4_Unselected() {
		this.line4.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line4_Selected() {
		this.line4.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line5_Unselected() {
		this.line5.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line5_Selected() {
		this.line5.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line6_Unselected() {
		this.line6.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line6_Selected() {
		this.line6.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line7_Unselected() {
		this.line7.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line7_Selected() {
		this.line7.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line8_Unselected() {
		this.line8.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line8_Selected() {
		this.line8.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	public virtual void line9_Unselected() {
		this.line9.StateMachine.SendEvent(new ParamEvent<string>("unselected"));
	}
	
	
	public virtual void line9_Selected() {
		this.line9.StateMachine.SendEvent(new ParamEvent<string>("selected"));
	}
	
	
	
}
}
namespace heat.views.lobby.games.league {
/// <summary>
/// League user row whose root node is a ButtonNode, `userItem`. Two BitmapTextNode fields,
/// `txtPlace` and `txtBalance`, and four ControlNode fields are resolved inside it.
/// </summary>
public class SceneUserView : UIControl, IInjectable {
	
	public static new Object __meta__;
	
	public ButtonNode userItem;
	public ControlNode point;
	public BitmapTextNode txtPlace;
	public ControlNode userTopGlow;
	public BitmapTextNode txtBalance;
	public ControlNode userImage;
	public ControlNode blink;
	static SceneUserView() {
		object sceneMeta = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/League/sceneUser.object"})}, new int[0], new double[0]);
		__meta__ = new DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
	}
	public SceneUserView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
	}
	/// <summary>
	/// The root is found under `_sceneObject`, and all six children are found within `userItem`. If
	/// `userItem` is not found, every following lookup here fails before the base method is
	/// reached.
	/// </summary>
	public override void initializeComponents() {
		string _g7 = "userItem";
		userItem = this._sceneObject.FindById<ButtonNode>(_g7);
		string _g6 = "point";
		point = this.userItem.FindById<ControlNode>(_g6);
		string _g5 = "txtPlace";
		txtPlace = this.userItem.FindById<BitmapTextNode>(_g5);
		string _g4 = "userTopGlow";
		userTopGlow = this.userItem.FindById<ControlNode>(_g4);
		string _g3 = "txtBalance";
		txtBalance = this.userItem.FindById<BitmapTextNode>(_g3);
		string _g2 = "userImage";
		userImage = this.userItem.FindById<ControlNode>(_g2);
		string _g1 = "blink";
		blink = this.userItem.FindById<ControlNode>(_g1);
		base.initializeComponents();
	}
	
	
	/// <summary>
	/// Most events in this class go to `userItem`'s state machine, so balance, place, line and up
	/// states all share that one machine.
	/// </summary>
	public virtual void userItem_BalanceStatic() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("balance_static"));
	}
	
	
	public virtual void userItem_BalanceWin() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("balance_win"));
	}
	
	
	/// <summary>
	/// Place events cover a generic place, places 1 to 3 and a trophy. The transition events below
	/// name both a source and a target, for example `"place_2_to_1"`.
	/// </summary>
	public virtual void userItem_PlaceX() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_x"));
	}
	
	
	public virtual void userItem_Place1() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_1"));
	}
	
	
	public virtual void userItem_Place2() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_2"));
	}
	
	
	public virtual void userItem_Place3() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_3"));
	}
	
	
	public virtual void userItem_PlaceTrophy() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_trophy"));
	}
	
	
	public virtual void userItem_PlaceXToTrophy() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_x_to_trophy"));
	}
	
	
	public virtual void userItem_Place2To1() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_2_to_1"));
	}
	
	
	public virtual void userItem_Place3To2() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_3_to_2"));
	}
	
	
	/// <summary>
	/// The rocket transitions go only to places 1, 2 and 3, one method for each.
	/// </summary>
	public virtual void userItem_PlaceRocketTo1() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_rocket_to_1"));
	}
	
	
	public virtual void userItem_PlaceRocketTo2() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_rocket_to_2"));
	}
	
	
	public virtual void userItem_PlaceRocketTo3() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("place_rocket_to_3"));
	}
	
	
	/// <summary>
	/// `"glow_user_roket_empty"` and `"glow_user_roket"` are sent exactly as spelled. The scene's
	/// state machine must use the same spelling.
	/// </summary>
	public virtual void userItem_GlowUserRoketEmpty() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("glow_user_roket_empty"));
	}
	
	
	public virtual void userItem_GlowUserRoket() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("glow_user_roket"));
	}
	
	
	/// <summary>
	/// The four line events cover promoted, staying, demoted and playoffs. The up and glow events
	/// further down repeat the same four categories.
	/// </summary>
	public virtual void userItem_LinePromoted() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("line_promoted"));
	}
	
	
	public virtual void userItem_LineStaying() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("line_staying"));
	}
	
	
	public virtual void userItem_LineDemoted() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("line_demoted"));
	}
	
	
	public virtual void userItem_LinePlayoffs() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("line_playoffs"));
	}
	
	
	/// <summary>
	/// `"up_user"` and `"up_user_playoffs"` are separate events from the category-only ones such as
	/// `"up_playoffs"`.
	/// </summary>
	public virtual void userItem_UpUser() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("up_user"));
	}
	
	
	public virtual void userItem_UpPromoted() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("up_promoted"));
	}
	
	
	public virtual void userItem_UpStaying() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("up_staying"));
	}
	
	
	public virtual void userItem_UpDemoted() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("up_demoted"));
	}
	
	
	public virtual void userItem_UpUserPlayoffs() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("up_user_playoffs"));
	}
	
	
	public virtual void userItem_UpPlayoffs() {
		this.userItem.StateMachine.SendEvent(new ParamEvent<string>("up_playoffs"));
	}
	
	
	/// <summary>
	/// `userTopGlow` has its own state machine, so its glow category is set independently of any
	/// `userItem` line or up state.
	/// </summary>
	public virtual void userTopGlow_GlowPromoted() {
		this.userTopGlow.StateMachine.SendEvent(new ParamEvent<string>("glow_promoted"));
	}
	
	
	public virtual void userTopGlow_GlowStaying() {
		this.userTopGlow.StateMachine.SendEvent(new ParamEvent<string>("glow_staying"));
	}
	
	
	public virtual void userTopGlow_GlowDemoted() {
		this.userTopGlow.StateMachine.SendEvent(new ParamEvent<string>("glow_demoted"));
	}
	
	
	public virtual void userTopGlow_GlowPlayoffs() {
		this.userTopGlow.StateMachine.SendEvent(new ParamEvent<string>("glow_playoffs"));
	}
	
	
	/// <summary>
	/// `blink` gets three events, empty, show and hide, on its own node. Its state does not depend
	/// on `userItem` events.
	/// </summary>
	public virtual void blink_BlinkEmpty() {
		this.blink.StateMachine.SendEvent(new ParamEvent<string>("blink_empty"));
	}
	
	
	public virtual void blink_BlinkShow() {
		this.blink.StateMachine.SendEvent(new ParamEvent<string>("blink_show"));
	}
	
	
	public virtual void blink_BlinkHide() {
		this.blink.StateMachine.SendEvent(new ParamEvent<string>("blink_hide"));
	}
	
	
	
}
}
