/*
 * Binds a scene of nested UI nodes to typed fields and then drives their animations by sending
 * named string events to each node's state machine. The static constructor records, in __meta__,
 * the scene path "Ext/Megabonus/sceneActivateStreak.object". The instance constructor only hands
 * the root node and content manager to the base class. initializeComponents then resolves every
 * field by id, walking down from the root through parent fields already assigned. Each wrapper
 * method after that reads one field and sends it one fixed event, so none of them can run until
 * initializeComponents has filled the fields.
 */
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Layout;
using Evtero.Scene.V3.Widgets;

namespace heat.views.ext.megabonus
{
	/// <summary>
	/// Two kinds of member follow: fields that hold scene nodes, and parameterless virtual methods
	/// that each send one fixed event string to one of those nodes. Because the methods are
	/// virtual, a subclass can override a single transition without touching the field lookups.
	/// </summary>
	public class SceneActivateStreakView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		/// <summary>
		/// Assigned once by the static constructor and never changed by this class; it holds a
		/// dynamic object whose single field contains a second object listing the scene file path.
		/// </summary>
		public static object __meta__;

		/// <summary>
		/// Top node of the hierarchy, found directly under _sceneObject; every other field in the
		/// class is reached from this node, either directly or through a chain of parents.
		/// </summary>
		public ControlNode megabonus;
		public ControlNode spots;
		/// <summary>
		/// Parent of promo, btnActivate, animationBtnActivate and daysLeft, so it must be resolved
		/// before any of them.
		/// </summary>
		public ControlNode panelStreak;
		/// <summary>
		/// Assigned during lookup, but no wrapper method in this class sends it an event.
		/// </summary>
		public ContainerNode panelPromoCont;
		/// <summary>
		/// Parent of bgWheel, breakCont, wheel and ticker; it is a ContainerNode and has no wrapper
		/// methods of its own here.
		/// </summary>
		public ContainerNode wheelCont;
		public ButtonNode btnSpin;
		/// <summary>
		/// Also the parent of btnNoClick and txtDaysLeft, so it is resolved before them.
		/// </summary>
		public ControlNode tooltipTell;
		public ButtonNode btnTell;
		public ButtonNode btn_close;
		public ControlNode tapAndHold;
		/// <summary>
		/// Typed as a layout group; it is only used here as the parent in which panel is looked up.
		/// </summary>
		public LinearLayoutGroupNode topPanel;
		public ControlNode promo;
		public ButtonNode btnActivate;
		public ControlNode animationBtnActivate;
		public ControlNode daysLeft;
		public ControlNode bgWheel;
		public ControlNode breakCont;
		/// <summary>
		/// Container that holds all twelve lights, twelve sectors and twelve pinners; all 36 of
		/// those lookups go through it.
		/// </summary>
		public ContainerNode wheel;
		public ControlNode ticker;
		public ButtonNode btnNoClick;
		public BitmapTextNode txtDaysLeft;
		public LinearLayoutGroupNode panel;
		/// <summary>
		/// Five containers under promo, numbered 1 to 5; each holds a txtPercent text node and
		/// nothing else is looked up in them.
		/// </summary>
		public ContainerNode dayOff1;
		public ContainerNode dayOff2;
		public ContainerNode dayOff3;
		public ContainerNode dayOff4;
		public ContainerNode dayOff5;
		/// <summary>
		/// Five containers under promo; unlike dayOff1 to dayOff5, each also holds a
		/// txtPercentShadow node in addition to txtPercent.
		/// </summary>
		public ContainerNode day1;
		public ContainerNode day2;
		public ContainerNode day3;
		public ContainerNode day4;
		public ContainerNode day5;
		/// <summary>
		/// Twelve nodes indexed 0 to 11, the same range as the sector and pinner fields, and each
		/// accepts the same three sector_* events as the sector node of that index.
		/// </summary>
		public ControlNode lights0;
		public ControlNode lights1;
		public ControlNode lights2;
		public ControlNode lights3;
		public ControlNode lights4;
		public ControlNode lights5;
		public ControlNode lights6;
		public ControlNode lights7;
		public ControlNode lights8;
		public ControlNode lights9;
		public ControlNode lights10;
		public ControlNode lights11;
		/// <summary>
		/// Twelve sector nodes indexed 0 to 11; each is also the parent in which its own txt and
		/// txtWin text nodes are found.
		/// </summary>
		public ControlNode sector0;
		public ControlNode sector1;
		public ControlNode sector2;
		public ControlNode sector3;
		public ControlNode sector4;
		public ControlNode sector5;
		public ControlNode sector6;
		public ControlNode sector7;
		public ControlNode sector8;
		public ControlNode sector9;
		public ControlNode sector10;
		public ControlNode sector11;
		/// <summary>
		/// Declared in the order 3, 2, 1, 0, then 11 down to 4; each is found by its own id, so
		/// this order has no effect on which node a field receives.
		/// </summary>
		public ControlNode pinner3;
		public ControlNode pinner2;
		public ControlNode pinner1;
		public ControlNode pinner0;
		public ControlNode pinner11;
		public ControlNode pinner10;
		public ControlNode pinner9;
		public ControlNode pinner8;
		public ControlNode pinner7;
		public ControlNode pinner6;
		public ControlNode pinner5;
		public ControlNode pinner4;
		/// <summary>
		/// The progress bar and the two texts below are children of panel, which in turn sits
		/// inside topPanel.
		/// </summary>
		public ProgressBarNode progress;
		public BitmapTextNode txtLevel;
		public BitmapTextNode txtBalance;
		/// <summary>
		/// Each field is the txtPercent node of the container named in its prefix; the field names
		/// carry the prefix because the id inside every container is the same.
		/// </summary>
		public BitmapTextNode dayOff1txtPercent;
		public BitmapTextNode dayOff2txtPercent;
		public BitmapTextNode dayOff3txtPercent;
		public BitmapTextNode dayOff4txtPercent;
		public BitmapTextNode dayOff5txtPercent;
		public BitmapTextNode day1txtPercent;
		public BitmapTextNode day2txtPercent;
		public BitmapTextNode day3txtPercent;
		public BitmapTextNode day4txtPercent;
		public BitmapTextNode day5txtPercent;
		/// <summary>
		/// Exists only for day1 to day5; there is no shadow field for the dayOff containers.
		/// </summary>
		public BitmapTextNode day1txtPercentShadow;
		public BitmapTextNode day2txtPercentShadow;
		public BitmapTextNode day3txtPercentShadow;
		public BitmapTextNode day4txtPercentShadow;
		public BitmapTextNode day5txtPercentShadow;
		/// <summary>
		/// The txt node of the sector named in the prefix; all twelve share the id "txt" and differ
		/// only in which sector node they are searched from.
		/// </summary>
		public BitmapTextNode sector0txt;
		public BitmapTextNode sector1txt;
		public BitmapTextNode sector2txt;
		public BitmapTextNode sector3txt;
		public BitmapTextNode sector4txt;
		public BitmapTextNode sector5txt;
		public BitmapTextNode sector6txt;
		public BitmapTextNode sector7txt;
		public BitmapTextNode sector8txt;
		public BitmapTextNode sector9txt;
		public BitmapTextNode sector10txt;
		public BitmapTextNode sector11txt;
		/// <summary>
		/// The txtWin node of each sector, found the same way as the txt fields, by a shared id
		/// searched within that sector's own node.
		/// </summary>
		public BitmapTextNode sector0txtWin;
		public BitmapTextNode sector1txtWin;
		public BitmapTextNode sector2txtWin;
		public BitmapTextNode sector3txtWin;
		public BitmapTextNode sector4txtWin;
		public BitmapTextNode sector5txtWin;
		public BitmapTextNode sector6txtWin;
		public BitmapTextNode sector7txtWin;
		public BitmapTextNode sector8txtWin;
		public BitmapTextNode sector9txtWin;
		public BitmapTextNode sector10txtWin;
		public BitmapTextNode sector11txtWin;

		/// <summary>
		/// A static constructor runs once, before the type is first used, so __meta__ is already
		/// filled before any instance exists.
		/// </summary>
		static SceneActivateStreakView()
		{
			// Builds the inner dynamic object: one integer key paired with an array that holds the
			// single scene path string, plus empty arrays for the remaining slots.
			object sceneFileInfo = new haxe.lang.DynamicObject(new int[] { 68505250 }, new object[] { new Array<object>(new object[] { "Ext/Megabonus/sceneActivateStreak.object" }) }, new int[0], new double[0]);
			// Wraps the inner object under its own single integer key, and that wrapper is what
			// __meta__ holds.
			__meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new object[] { sceneFileInfo }, new int[0], new double[0]);
		}

		/// <summary>
		/// Passes both arguments to the base class and does nothing else, so every node field is
		/// still null until initializeComponents runs.
		/// </summary>
		public SceneActivateStreakView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager)
			: base(rootSceneObject, contentManager)
		{
		}

		/// <summary>
		/// Fills every field by id lookup in parent-before-child order, because each lookup is made
		/// on a field assigned earlier in this method. Moving a child lookup above its parent's
		/// assignment makes it call FindById on null, which throws a NullReferenceException.
		/// </summary>
		public override void initializeComponents()
		{
			var megabonusId = "megabonus";
			// The only lookup made on _sceneObject; the rest all start from fields, beginning with
			// this one.
			this.megabonus = _sceneObject.FindById<ControlNode>(megabonusId);
			var spotsId = "spots";
			// Ten nodes are searched for directly under megabonus: spots, panelStreak,
			// panelPromoCont, wheelCont, btnSpin, tooltipTell, btnTell, btn_close, tapAndHold and
			// topPanel.
			this.spots = this.megabonus.FindById<ControlNode>(spotsId);
			var panelStreakId = "panelStreak";
			this.panelStreak = this.megabonus.FindById<ControlNode>(panelStreakId);
			var panelPromoContId = "panelPromoCont";
			this.panelPromoCont = this.megabonus.FindById<ContainerNode>(panelPromoContId);
			var wheelContId = "wheelCont";
			this.wheelCont = this.megabonus.FindById<ContainerNode>(wheelContId);
			var btnSpinId = "btnSpin";
			this.btnSpin = this.megabonus.FindById<ButtonNode>(btnSpinId);
			var tooltipTellId = "tooltipTell";
			this.tooltipTell = this.megabonus.FindById<ControlNode>(tooltipTellId);
			var btnTellId = "btnTell";
			this.btnTell = this.megabonus.FindById<ButtonNode>(btnTellId);
			var btn_closeId = "btn_close";
			this.btn_close = this.megabonus.FindById<ButtonNode>(btn_closeId);
			var tapAndHoldId = "tapAndHold";
			this.tapAndHold = this.megabonus.FindById<ControlNode>(tapAndHoldId);
			var topPanelId = "topPanel";
			this.topPanel = this.megabonus.FindById<LinearLayoutGroupNode>(topPanelId);
			var promoId = "promo";
			// First second-level lookup; it depends on panelStreak having been assigned a few
			// lines earlier.
			this.promo = this.panelStreak.FindById<ControlNode>(promoId);
			var btnActivateId = "btnActivate";
			this.btnActivate = this.panelStreak.FindById<ButtonNode>(btnActivateId);
			var animationBtnActivateId = "animationBtnActivate";
			this.animationBtnActivate = this.panelStreak.FindById<ControlNode>(animationBtnActivateId);
			var daysLeftId = "daysLeft";
			this.daysLeft = this.panelStreak.FindById<ControlNode>(daysLeftId);
			var bgWheelId = "bgWheel";
			// bgWheel, breakCont, wheel and ticker all come from wheelCont, which was assigned in
			// the megabonus block above.
			this.bgWheel = this.wheelCont.FindById<ControlNode>(bgWheelId);
			var breakContId = "breakCont";
			this.breakCont = this.wheelCont.FindById<ControlNode>(breakContId);
			var wheelId = "wheel";
			this.wheel = this.wheelCont.FindById<ContainerNode>(wheelId);
			var tickerId = "ticker";
			this.ticker = this.wheelCont.FindById<ControlNode>(tickerId);
			var btnNoClickId = "btnNoClick";
			// btnNoClick and txtDaysLeft are searched under tooltipTell, not directly under
			// megabonus.
			this.btnNoClick = this.tooltipTell.FindById<ButtonNode>(btnNoClickId);
			var txtDaysLeftId = "txtDaysLeft";
			this.txtDaysLeft = this.tooltipTell.FindById<BitmapTextNode>(txtDaysLeftId);
			var panelId = "panel";
			// Resolves panel so that progress, txtLevel and txtBalance can be found inside it
			// further down.
			this.panel = this.topPanel.FindById<LinearLayoutGroupNode>(panelId);
			var dayOff1Id = "dayOff1";
			// All ten dayOff and day containers are found inside promo, so this block has to
			// follow the assignment of promo.
			this.dayOff1 = this.promo.FindById<ContainerNode>(dayOff1Id);
			var dayOff2Id = "dayOff2";
			this.dayOff2 = this.promo.FindById<ContainerNode>(dayOff2Id);
			var dayOff3Id = "dayOff3";
			this.dayOff3 = this.promo.FindById<ContainerNode>(dayOff3Id);
			var dayOff4Id = "dayOff4";
			this.dayOff4 = this.promo.FindById<ContainerNode>(dayOff4Id);
			var dayOff5Id = "dayOff5";
			this.dayOff5 = this.promo.FindById<ContainerNode>(dayOff5Id);
			var day1Id = "day1";
			this.day1 = this.promo.FindById<ContainerNode>(day1Id);
			var day2Id = "day2";
			this.day2 = this.promo.FindById<ContainerNode>(day2Id);
			var day3Id = "day3";
			this.day3 = this.promo.FindById<ContainerNode>(day3Id);
			var day4Id = "day4";
			this.day4 = this.promo.FindById<ContainerNode>(day4Id);
			var day5Id = "day5";
			this.day5 = this.promo.FindById<ContainerNode>(day5Id);
			var lights0Id = "lights0";
			// The 36 lookups on wheel follow. The ids are distinct, so they do not depend on one
			// another, but all of them need wheel to be assigned first.
			this.lights0 = this.wheel.FindById<ControlNode>(lights0Id);
			var lights1Id = "lights1";
			this.lights1 = this.wheel.FindById<ControlNode>(lights1Id);
			var lights2Id = "lights2";
			this.lights2 = this.wheel.FindById<ControlNode>(lights2Id);
			var lights3Id = "lights3";
			this.lights3 = this.wheel.FindById<ControlNode>(lights3Id);
			var lights4Id = "lights4";
			this.lights4 = this.wheel.FindById<ControlNode>(lights4Id);
			var lights5Id = "lights5";
			this.lights5 = this.wheel.FindById<ControlNode>(lights5Id);
			var lights6Id = "lights6";
			this.lights6 = this.wheel.FindById<ControlNode>(lights6Id);
			var lights7Id = "lights7";
			this.lights7 = this.wheel.FindById<ControlNode>(lights7Id);
			var lights8Id = "lights8";
			this.lights8 = this.wheel.FindById<ControlNode>(lights8Id);
			var lights9Id = "lights9";
			this.lights9 = this.wheel.FindById<ControlNode>(lights9Id);
			var lights10Id = "lights10";
			this.lights10 = this.wheel.FindById<ControlNode>(lights10Id);
			var lights11Id = "lights11";
			this.lights11 = this.wheel.FindById<ControlNode>(lights11Id);
			var sector0Id = "sector0";
			this.sector0 = this.wheel.FindById<ControlNode>(sector0Id);
			var sector1Id = "sector1";
			this.sector1 = this.wheel.FindById<ControlNode>(sector1Id);
			var sector2Id = "sector2";
			this.sector2 = this.wheel.FindById<ControlNode>(sector2Id);
			var sector3Id = "sector3";
			this.sector3 = this.wheel.FindById<ControlNode>(sector3Id);
			var sector4Id = "sector4";
			this.sector4 = this.wheel.FindById<ControlNode>(sector4Id);
			var sector5Id = "sector5";
			this.sector5 = this.wheel.FindById<ControlNode>(sector5Id);
			var sector6Id = "sector6";
			this.sector6 = this.wheel.FindById<ControlNode>(sector6Id);
			var sector7Id = "sector7";
			this.sector7 = this.wheel.FindById<ControlNode>(sector7Id);
			var sector8Id = "sector8";
			this.sector8 = this.wheel.FindById<ControlNode>(sector8Id);
			var sector9Id = "sector9";
			this.sector9 = this.wheel.FindById<ControlNode>(sector9Id);
			var sector10Id = "sector10";
			this.sector10 = this.wheel.FindById<ControlNode>(sector10Id);
			var sector11Id = "sector11";
			this.sector11 = this.wheel.FindById<ControlNode>(sector11Id);
			// Pinners are looked up in the same 3, 2, 1, 0, 11 to 4 order as their field
			// declarations; reordering these lines changes nothing, because every id is unique.
			var pinner3Id = "pinner3";
			this.pinner3 = this.wheel.FindById<ControlNode>(pinner3Id);
			var pinner2Id = "pinner2";
			this.pinner2 = this.wheel.FindById<ControlNode>(pinner2Id);
			var pinner1Id = "pinner1";
			this.pinner1 = this.wheel.FindById<ControlNode>(pinner1Id);
			var pinner0Id = "pinner0";
			this.pinner0 = this.wheel.FindById<ControlNode>(pinner0Id);
			var pinner11Id = "pinner11";
			this.pinner11 = this.wheel.FindById<ControlNode>(pinner11Id);
			var pinner10Id = "pinner10";
			this.pinner10 = this.wheel.FindById<ControlNode>(pinner10Id);
			var pinner9Id = "pinner9";
			this.pinner9 = this.wheel.FindById<ControlNode>(pinner9Id);
			var pinner8Id = "pinner8";
			this.pinner8 = this.wheel.FindById<ControlNode>(pinner8Id);
			var pinner7Id = "pinner7";
			this.pinner7 = this.wheel.FindById<ControlNode>(pinner7Id);
			var pinner6Id = "pinner6";
			this.pinner6 = this.wheel.FindById<ControlNode>(pinner6Id);
			var pinner5Id = "pinner5";
			this.pinner5 = this.wheel.FindById<ControlNode>(pinner5Id);
			var pinner4Id = "pinner4";
			this.pinner4 = this.wheel.FindById<ControlNode>(pinner4Id);
			var progressId = "progress";
			// Third-level lookups made through panel, which itself was found inside topPanel.
			this.progress = this.panel.FindById<ProgressBarNode>(progressId);
			var txtLevelId = "txtLevel";
			this.txtLevel = this.panel.FindById<BitmapTextNode>(txtLevelId);
			var txtBalanceId = "txtBalance";
			this.txtBalance = this.panel.FindById<BitmapTextNode>(txtBalanceId);
			// The id "txtPercent" is used ten times; which node each field receives depends only
			// on which container the search is made from.
			var dayOff1txtPercentId = "txtPercent";
			this.dayOff1txtPercent = this.dayOff1.FindById<BitmapTextNode>(dayOff1txtPercentId);
			var dayOff2txtPercentId = "txtPercent";
			this.dayOff2txtPercent = this.dayOff2.FindById<BitmapTextNode>(dayOff2txtPercentId);
			var dayOff3txtPercentId = "txtPercent";
			this.dayOff3txtPercent = this.dayOff3.FindById<BitmapTextNode>(dayOff3txtPercentId);
			var dayOff4txtPercentId = "txtPercent";
			this.dayOff4txtPercent = this.dayOff4.FindById<BitmapTextNode>(dayOff4txtPercentId);
			var dayOff5txtPercentId = "txtPercent";
			this.dayOff5txtPercent = this.dayOff5.FindById<BitmapTextNode>(dayOff5txtPercentId);
			var day1txtPercentId = "txtPercent";
			this.day1txtPercent = this.day1.FindById<BitmapTextNode>(day1txtPercentId);
			var day2txtPercentId = "txtPercent";
			this.day2txtPercent = this.day2.FindById<BitmapTextNode>(day2txtPercentId);
			var day3txtPercentId = "txtPercent";
			this.day3txtPercent = this.day3.FindById<BitmapTextNode>(day3txtPercentId);
			var day4txtPercentId = "txtPercent";
			this.day4txtPercent = this.day4.FindById<BitmapTextNode>(day4txtPercentId);
			var day5txtPercentId = "txtPercent";
			this.day5txtPercent = this.day5.FindById<BitmapTextNode>(day5txtPercentId);
			// Shadow texts are searched only in day1 to day5, matching the five shadow fields.
			var day1txtPercentShadowId = "txtPercentShadow";
			this.day1txtPercentShadow = this.day1.FindById<BitmapTextNode>(day1txtPercentShadowId);
			var day2txtPercentShadowId = "txtPercentShadow";
			this.day2txtPercentShadow = this.day2.FindById<BitmapTextNode>(day2txtPercentShadowId);
			var day3txtPercentShadowId = "txtPercentShadow";
			this.day3txtPercentShadow = this.day3.FindById<BitmapTextNode>(day3txtPercentShadowId);
			var day4txtPercentShadowId = "txtPercentShadow";
			this.day4txtPercentShadow = this.day4.FindById<BitmapTextNode>(day4txtPercentShadowId);
			var day5txtPercentShadowId = "txtPercentShadow";
			this.day5txtPercentShadow = this.day5.FindById<BitmapTextNode>(day5txtPercentShadowId);
			// Every sector searches for the same id "txt"; the search is scoped to that sector's
			// node, so sector0txt and sector1txt come from different parents.
			var sector0txtId = "txt";
			this.sector0txt = this.sector0.FindById<BitmapTextNode>(sector0txtId);
			var sector1txtId = "txt";
			this.sector1txt = this.sector1.FindById<BitmapTextNode>(sector1txtId);
			var sector2txtId = "txt";
			this.sector2txt = this.sector2.FindById<BitmapTextNode>(sector2txtId);
			var sector3txtId = "txt";
			this.sector3txt = this.sector3.FindById<BitmapTextNode>(sector3txtId);
			var sector4txtId = "txt";
			this.sector4txt = this.sector4.FindById<BitmapTextNode>(sector4txtId);
			var sector5txtId = "txt";
			this.sector5txt = this.sector5.FindById<BitmapTextNode>(sector5txtId);
			var sector6txtId = "txt";
			this.sector6txt = this.sector6.FindById<BitmapTextNode>(sector6txtId);
			var sector7txtId = "txt";
			this.sector7txt = this.sector7.FindById<BitmapTextNode>(sector7txtId);
			var sector8txtId = "txt";
			this.sector8txt = this.sector8.FindById<BitmapTextNode>(sector8txtId);
			var sector9txtId = "txt";
			this.sector9txt = this.sector9.FindById<BitmapTextNode>(sector9txtId);
			var sector10txtId = "txt";
			this.sector10txt = this.sector10.FindById<BitmapTextNode>(sector10txtId);
			var sector11txtId = "txt";
			this.sector11txt = this.sector11.FindById<BitmapTextNode>(sector11txtId);
			// Second text node per sector, found the same way under the id "txtWin".
			var sector0txtWinId = "txtWin";
			this.sector0txtWin = this.sector0.FindById<BitmapTextNode>(sector0txtWinId);
			var sector1txtWinId = "txtWin";
			this.sector1txtWin = this.sector1.FindById<BitmapTextNode>(sector1txtWinId);
			var sector2txtWinId = "txtWin";
			this.sector2txtWin = this.sector2.FindById<BitmapTextNode>(sector2txtWinId);
			var sector3txtWinId = "txtWin";
			this.sector3txtWin = this.sector3.FindById<BitmapTextNode>(sector3txtWinId);
			var sector4txtWinId = "txtWin";
			this.sector4txtWin = this.sector4.FindById<BitmapTextNode>(sector4txtWinId);
			var sector5txtWinId = "txtWin";
			this.sector5txtWin = this.sector5.FindById<BitmapTextNode>(sector5txtWinId);
			var sector6txtWinId = "txtWin";
			this.sector6txtWin = this.sector6.FindById<BitmapTextNode>(sector6txtWinId);
			var sector7txtWinId = "txtWin";
			this.sector7txtWin = this.sector7.FindById<BitmapTextNode>(sector7txtWinId);
			var sector8txtWinId = "txtWin";
			this.sector8txtWin = this.sector8.FindById<BitmapTextNode>(sector8txtWinId);
			var sector9txtWinId = "txtWin";
			this.sector9txtWin = this.sector9.FindById<BitmapTextNode>(sector9txtWinId);
			var sector10txtWinId = "txtWin";
			this.sector10txtWin = this.sector10.FindById<BitmapTextNode>(sector10txtWinId);
			var sector11txtWinId = "txtWin";
			this.sector11txtWin = this.sector11.FindById<BitmapTextNode>(sector11txtWinId);
			// Called last, once every field has been assigned; new lookups belong above this line
			// so they are set before the base step runs.
			base.initializeComponents();
		}

		/// <summary>
		/// Like every wrapper below, this creates a new ParamEvent&lt;string&gt; on each call and
		/// sends it to one node's state machine. Calling it before initializeComponents throws a
		/// NullReferenceException, because the field is still null.
		/// </summary>
		public virtual void megabonus_Empty()
		{
			this.megabonus.StateMachine.SendEvent(new ParamEvent<string>("empty"));
		}

		/// <summary>
		/// The megabonus node takes six events: empty, show, static, ligts, zooming and finish,
		/// each with its own method.
		/// </summary>
		public virtual void megabonus_Show()
		{
			this.megabonus.StateMachine.SendEvent(new ParamEvent<string>("show"));
		}

		public virtual void megabonus_Static()
		{
			this.megabonus.StateMachine.SendEvent(new ParamEvent<string>("static"));
		}

		/// <summary>
		/// Sends the string "ligts" exactly as written; the method name is built from that string.
		/// </summary>
		public virtual void megabonus_Ligts()
		{
			this.megabonus.StateMachine.SendEvent(new ParamEvent<string>("ligts"));
		}

		/// <summary>
		/// The same "zooming" string is also sent to spots by spots_Zooming, but each call reaches
		/// only the state machine of its own node.
		/// </summary>
		public virtual void megabonus_Zooming()
		{
			this.megabonus.StateMachine.SendEvent(new ParamEvent<string>("zooming"));
		}

		public virtual void megabonus_Finish()
		{
			this.megabonus.StateMachine.SendEvent(new ParamEvent<string>("finish"));
		}

		/// <summary>
		/// spots events come in mirrored pairs, start, anim and hide, with an "_r" suffix here and
		/// an "_l" suffix in the three methods after this group.
		/// </summary>
		public virtual void spots_StartR()
		{
			this.spots.StateMachine.SendEvent(new ParamEvent<string>("start_r"));
		}

		public virtual void spots_AnimR()
		{
			this.spots.StateMachine.SendEvent(new ParamEvent<string>("anim_r"));
		}

		public virtual void spots_HideR()
		{
			this.spots.StateMachine.SendEvent(new ParamEvent<string>("hide_r"));
		}

		/// <summary>
		/// Left-side counterpart of spots_StartR; the two differ only in the suffix of the event
		/// string.
		/// </summary>
		public virtual void spots_StartL()
		{
			this.spots.StateMachine.SendEvent(new ParamEvent<string>("start_l"));
		}

		public virtual void spots_AnimL()
		{
			this.spots.StateMachine.SendEvent(new ParamEvent<string>("anim_l"));
		}

		public virtual void spots_HideL()
		{
			this.spots.StateMachine.SendEvent(new ParamEvent<string>("hide_l"));
		}

		/// <summary>
		/// technical and zooming are the two spots events that have no left or right variant.
		/// </summary>
		public virtual void spots_Technical()
		{
			this.spots.StateMachine.SendEvent(new ParamEvent<string>("technical"));
		}

		public virtual void spots_Zooming()
		{
			this.spots.StateMachine.SendEvent(new ParamEvent<string>("zooming"));
		}

		/// <summary>
		/// Four events go to panelStreak; their strings all begin with "streak_" and the method
		/// names drop the underscores.
		/// </summary>
		public virtual void panelStreak_StreakStaticBtnActivate()
		{
			this.panelStreak.StateMachine.SendEvent(new ParamEvent<string>("streak_static_btn_activate"));
		}

		public virtual void panelStreak_StreakStatic()
		{
			this.panelStreak.StateMachine.SendEvent(new ParamEvent<string>("streak_static"));
		}

		public virtual void panelStreak_StreakBuzzer()
		{
			this.panelStreak.StateMachine.SendEvent(new ParamEvent<string>("streak_buzzer"));
		}

		public virtual void panelStreak_StreakFirst()
		{
			this.panelStreak.StateMachine.SendEvent(new ParamEvent<string>("streak_first"));
		}

		/// <summary>
		/// The day1 to day5 events below go to promo's own state machine, not to the day1 to day5
		/// container nodes, which have no wrapper methods.
		/// </summary>
		public virtual void promo_Default()
		{
			this.promo.StateMachine.SendEvent(new ParamEvent<string>("default"));
		}

		public virtual void promo_Day1()
		{
			this.promo.StateMachine.SendEvent(new ParamEvent<string>("day1"));
		}

		public virtual void promo_Day2()
		{
			this.promo.StateMachine.SendEvent(new ParamEvent<string>("day2"));
		}

		public virtual void promo_Day3()
		{
			this.promo.StateMachine.SendEvent(new ParamEvent<string>("day3"));
		}

		public virtual void promo_Day4()
		{
			this.promo.StateMachine.SendEvent(new ParamEvent<string>("day4"));
		}

		public virtual void promo_Day5()
		{
			this.promo.StateMachine.SendEvent(new ParamEvent<string>("day5"));
		}

		/// <summary>
		/// "first" is also sent to btnActivate by btnActivate_First; the two methods share the
		/// string but target different nodes.
		/// </summary>
		public virtual void promo_First()
		{
			this.promo.StateMachine.SendEvent(new ParamEvent<string>("first"));
		}

		/// <summary>
		/// btnActivate takes up, first and dis; btnSpin and btnTell below take up and dis but not
		/// first.
		/// </summary>
		public virtual void btnActivate_Up()
		{
			this.btnActivate.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}

		public virtual void btnActivate_First()
		{
			this.btnActivate.StateMachine.SendEvent(new ParamEvent<string>("first"));
		}

		public virtual void btnActivate_Dis()
		{
			this.btnActivate.StateMachine.SendEvent(new ParamEvent<string>("dis"));
		}

		/// <summary>
		/// Three light-animation events for animationBtnActivate: off, on and once.
		/// </summary>
		public virtual void animationBtnActivate_LightAnimOff()
		{
			this.animationBtnActivate.StateMachine.SendEvent(new ParamEvent<string>("light_anim_off"));
		}

		public virtual void animationBtnActivate_LightAnimOn()
		{
			this.animationBtnActivate.StateMachine.SendEvent(new ParamEvent<string>("light_anim_on"));
		}

		public virtual void animationBtnActivate_LightAnimOnce()
		{
			this.animationBtnActivate.StateMachine.SendEvent(new ParamEvent<string>("light_anim_once"));
		}

		/// <summary>
		/// Fourteen methods cover days 14 down to 1, one fixed string each ("day_14" to "day_1");
		/// there is no method that takes a number, so a count outside 1 to 14 has no matching
		/// method here.
		/// </summary>
		public virtual void daysLeft_Day14()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_14"));
		}

		public virtual void daysLeft_Day13()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_13"));
		}

		public virtual void daysLeft_Day12()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_12"));
		}

		public virtual void daysLeft_Day11()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_11"));
		}

		public virtual void daysLeft_Day10()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_10"));
		}

		/// <summary>
		/// The single-digit days keep the same "day_" prefix with no zero padding, for example
		/// "day_9".
		/// </summary>
		public virtual void daysLeft_Day9()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_9"));
		}

		public virtual void daysLeft_Day8()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_8"));
		}

		public virtual void daysLeft_Day7()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_7"));
		}

		public virtual void daysLeft_Day6()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_6"));
		}

		public virtual void daysLeft_Day5()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_5"));
		}

		public virtual void daysLeft_Day4()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_4"));
		}

		public virtual void daysLeft_Day3()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_3"));
		}

		public virtual void daysLeft_Day2()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_2"));
		}

		public virtual void daysLeft_Day1()
		{
			this.daysLeft.StateMachine.SendEvent(new ParamEvent<string>("day_1"));
		}

		/// <summary>
		/// bgWheel takes two events, a static one and a zooming one.
		/// </summary>
		public virtual void bgWheel_BgWheelStatic()
		{
			this.bgWheel.StateMachine.SendEvent(new ParamEvent<string>("bg_wheel_static"));
		}

		public virtual void bgWheel_BgWheelZooming()
		{
			this.bgWheel.StateMachine.SendEvent(new ParamEvent<string>("bg_wheel_zooming"));
		}

		/// <summary>
		/// breakCont events are spelled "brake_static", "brake_start" and "brake_big", and the
		/// method names follow those strings rather than the field name.
		/// </summary>
		public virtual void breakCont_BrakeStatic()
		{
			this.breakCont.StateMachine.SendEvent(new ParamEvent<string>("brake_static"));
		}

		public virtual void breakCont_BrakeStart()
		{
			this.breakCont.StateMachine.SendEvent(new ParamEvent<string>("brake_start"));
		}

		public virtual void breakCont_BrakeBig()
		{
			this.breakCont.StateMachine.SendEvent(new ParamEvent<string>("brake_big"));
		}

		/// <summary>
		/// Each lights node has three methods sending "sector_static", "sector_lose" and
		/// "sector_win", the same three strings the sector nodes use. To light up one index, a
		/// caller calls both lightsN and sectorN, because each method reaches only one node.
		/// </summary>
		public virtual void lights0_SectorStatic()
		{
			this.lights0.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights0_SectorLose()
		{
			this.lights0.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights0_SectorWin()
		{
			this.lights0.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights1_SectorStatic()
		{
			this.lights1.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights1_SectorLose()
		{
			this.lights1.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights1_SectorWin()
		{
			this.lights1.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights2_SectorStatic()
		{
			this.lights2.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights2_SectorLose()
		{
			this.lights2.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights2_SectorWin()
		{
			this.lights2.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights3_SectorStatic()
		{
			this.lights3.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights3_SectorLose()
		{
			this.lights3.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights3_SectorWin()
		{
			this.lights3.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights4_SectorStatic()
		{
			this.lights4.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights4_SectorLose()
		{
			this.lights4.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights4_SectorWin()
		{
			this.lights4.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights5_SectorStatic()
		{
			this.lights5.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights5_SectorLose()
		{
			this.lights5.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights5_SectorWin()
		{
			this.lights5.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights6_SectorStatic()
		{
			this.lights6.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights6_SectorLose()
		{
			this.lights6.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights6_SectorWin()
		{
			this.lights6.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights7_SectorStatic()
		{
			this.lights7.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights7_SectorLose()
		{
			this.lights7.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights7_SectorWin()
		{
			this.lights7.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights8_SectorStatic()
		{
			this.lights8.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights8_SectorLose()
		{
			this.lights8.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights8_SectorWin()
		{
			this.lights8.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights9_SectorStatic()
		{
			this.lights9.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights9_SectorLose()
		{
			this.lights9.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights9_SectorWin()
		{
			this.lights9.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void lights10_SectorStatic()
		{
			this.lights10.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights10_SectorLose()
		{
			this.lights10.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights10_SectorWin()
		{
			this.lights10.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		/// <summary>
		/// Last of the twelve lights groups; indices run 0 to 11 with no gaps.
		/// </summary>
		public virtual void lights11_SectorStatic()
		{
			this.lights11.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void lights11_SectorLose()
		{
			this.lights11.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void lights11_SectorWin()
		{
			this.lights11.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		/// <summary>
		/// Sector wrappers follow the same three-event pattern as the lights, and the index in each
		/// method name matches the index of the field it uses.
		/// </summary>
		public virtual void sector0_SectorStatic()
		{
			this.sector0.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector0_SectorLose()
		{
			this.sector0.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector0_SectorWin()
		{
			this.sector0.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector1_SectorStatic()
		{
			this.sector1.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector1_SectorLose()
		{
			this.sector1.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector1_SectorWin()
		{
			this.sector1.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector2_SectorStatic()
		{
			this.sector2.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector2_SectorLose()
		{
			this.sector2.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector2_SectorWin()
		{
			this.sector2.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector3_SectorStatic()
		{
			this.sector3.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector3_SectorLose()
		{
			this.sector3.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector3_SectorWin()
		{
			this.sector3.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector4_SectorStatic()
		{
			this.sector4.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector4_SectorLose()
		{
			this.sector4.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector4_SectorWin()
		{
			this.sector4.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector5_SectorStatic()
		{
			this.sector5.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector5_SectorLose()
		{
			this.sector5.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector5_SectorWin()
		{
			this.sector5.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector6_SectorStatic()
		{
			this.sector6.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector6_SectorLose()
		{
			this.sector6.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector6_SectorWin()
		{
			this.sector6.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector7_SectorStatic()
		{
			this.sector7.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector7_SectorLose()
		{
			this.sector7.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector7_SectorWin()
		{
			this.sector7.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector8_SectorStatic()
		{
			this.sector8.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector8_SectorLose()
		{
			this.sector8.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector8_SectorWin()
		{
			this.sector8.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector9_SectorStatic()
		{
			this.sector9.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector9_SectorLose()
		{
			this.sector9.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector9_SectorWin()
		{
			this.sector9.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector10_SectorStatic()
		{
			this.sector10.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector10_SectorLose()
		{
			this.sector10.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		public virtual void sector10_SectorWin()
		{
			this.sector10.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		public virtual void sector11_SectorStatic()
		{
			this.sector11.StateMachine.SendEvent(new ParamEvent<string>("sector_static"));
		}

		public virtual void sector11_SectorLose()
		{
			this.sector11.StateMachine.SendEvent(new ParamEvent<string>("sector_lose"));
		}

		/// <summary>
		/// Highest sector index; a thirteenth sector would need new fields, lookups and three new
		/// methods.
		/// </summary>
		public virtual void sector11_SectorWin()
		{
			this.sector11.StateMachine.SendEvent(new ParamEvent<string>("sector_win"));
		}

		/// <summary>
		/// Each pinner has two events, "normal" and "big"; the methods appear in the same 3, 2, 1,
		/// 0, 11 to 4 order as the fields.
		/// </summary>
		public virtual void pinner3_Normal()
		{
			this.pinner3.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner3_Big()
		{
			this.pinner3.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner2_Normal()
		{
			this.pinner2.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner2_Big()
		{
			this.pinner2.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner1_Normal()
		{
			this.pinner1.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner1_Big()
		{
			this.pinner1.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner0_Normal()
		{
			this.pinner0.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner0_Big()
		{
			this.pinner0.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		/// <summary>
		/// Index 11 comes straight after index 0 in this ordering, which repeats the order used for
		/// the fields and the lookups.
		/// </summary>
		public virtual void pinner11_Normal()
		{
			this.pinner11.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner11_Big()
		{
			this.pinner11.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner10_Normal()
		{
			this.pinner10.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner10_Big()
		{
			this.pinner10.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner9_Normal()
		{
			this.pinner9.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner9_Big()
		{
			this.pinner9.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner8_Normal()
		{
			this.pinner8.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner8_Big()
		{
			this.pinner8.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner7_Normal()
		{
			this.pinner7.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner7_Big()
		{
			this.pinner7.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner6_Normal()
		{
			this.pinner6.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner6_Big()
		{
			this.pinner6.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner5_Normal()
		{
			this.pinner5.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner5_Big()
		{
			this.pinner5.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		public virtual void pinner4_Normal()
		{
			this.pinner4.StateMachine.SendEvent(new ParamEvent<string>("normal"));
		}

		public virtual void pinner4_Big()
		{
			this.pinner4.StateMachine.SendEvent(new ParamEvent<string>("big"));
		}

		/// <summary>
		/// ticker takes a default event and a zooming event, named "ticker_def" and
		/// "ticker_zooming".
		/// </summary>
		public virtual void ticker_TickerDef()
		{
			this.ticker.StateMachine.SendEvent(new ParamEvent<string>("ticker_def"));
		}

		public virtual void ticker_TickerZooming()
		{
			this.ticker.StateMachine.SendEvent(new ParamEvent<string>("ticker_zooming"));
		}

		/// <summary>
		/// btnSpin has only up and dis events in this class.
		/// </summary>
		public virtual void btnSpin_Up()
		{
			this.btnSpin.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}

		public virtual void btnSpin_Dis()
		{
			this.btnSpin.StateMachine.SendEvent(new ParamEvent<string>("dis"));
		}

		/// <summary>
		/// tooltipTell takes three events: empty, show and hide, each prefixed with "tooltip_".
		/// </summary>
		public virtual void tooltipTell_TooltipEmpty()
		{
			this.tooltipTell.StateMachine.SendEvent(new ParamEvent<string>("tooltip_empty"));
		}

		public virtual void tooltipTell_TooltipShow()
		{
			this.tooltipTell.StateMachine.SendEvent(new ParamEvent<string>("tooltip_show"));
		}

		public virtual void tooltipTell_TooltipHide()
		{
			this.tooltipTell.StateMachine.SendEvent(new ParamEvent<string>("tooltip_hide"));
		}

		/// <summary>
		/// btnNoClick, found inside tooltipTell, has a single "up" event and no disabled variant.
		/// </summary>
		public virtual void btnNoClick_Up()
		{
			this.btnNoClick.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}

		/// <summary>
		/// btnTell takes up and dis, the same pair as btnSpin.
		/// </summary>
		public virtual void btnTell_Up()
		{
			this.btnTell.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}

		public virtual void btnTell_Dis()
		{
			this.btnTell.StateMachine.SendEvent(new ParamEvent<string>("dis"));
		}

		/// <summary>
		/// btn_close has only an "up" event; the method name keeps the field's underscore and adds
		/// "_Up".
		/// </summary>
		public virtual void btn_close_Up()
		{
			this.btn_close.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}

		/// <summary>
		/// tapAndHold takes four events: empty, show, repeat and hide, each with a "tap_" prefix.
		/// </summary>
		public virtual void tapAndHold_TapEmpty()
		{
			this.tapAndHold.StateMachine.SendEvent(new ParamEvent<string>("tap_empty"));
		}

		public virtual void tapAndHold_TapShow()
		{
			this.tapAndHold.StateMachine.SendEvent(new ParamEvent<string>("tap_show"));
		}

		/// <summary>
		/// "tap_repeat" is the one tapAndHold event that has no match in the tooltip group.
		/// </summary>
		public virtual void tapAndHold_TapRepeat()
		{
			this.tapAndHold.StateMachine.SendEvent(new ParamEvent<string>("tap_repeat"));
		}

		public virtual void tapAndHold_TapHide()
		{
			this.tapAndHold.StateMachine.SendEvent(new ParamEvent<string>("tap_hide"));
		}
	}
}
