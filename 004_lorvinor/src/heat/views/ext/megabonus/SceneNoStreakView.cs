/*
 * Binds the nodes of a megabonus wheel scene to typed fields, then drives each node's state
 * machine by sending it fixed string events. The static constructor stores the scene asset path
 * "Ext/Megabonus/sceneNoStreak.object" inside nested haxe DynamicObject metadata on __meta__. The
 * constructor hands the root container and content manager to UIControl. initializeComponents
 * resolves every field with FindById: it searches from the root for the top node and from nodes
 * already found for everything below it, and calls the base initializer last. Each remaining
 * public method wraps one SendEvent call carrying a ParamEvent<string>, so initializeComponents
 * must have assigned that method's target field first.
 */
using System;
using haxe.lang;
using hxautofac;
using sydenor.common.ui;

namespace heat.views.ext.megabonus
{
	/// <summary>
	/// Derives from UIControl and implements IInjectable. Its own instance state is only the node
	/// references below, all assigned in initializeComponents; the static __meta__ object is the
	/// one class-level value.
	/// </summary>
	public class SceneNoStreakView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		/// <summary>
		/// Class-level metadata, set once by the static constructor. It is an outer DynamicObject
		/// with one field under an integer key, whose value is an inner DynamicObject holding a
		/// one-element array with the scene path. The field is public and writable, so a reader
		/// gets whatever value was last assigned.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// Top node of the view, found by id "megabonus" under the root. Every other lookup starts
		/// from this node or from a node found beneath it, so it must be resolved first.
		/// </summary>
		public Evtero.Scene.V3.ControlNode megabonus;
		/// <summary>
		/// Found under megabonus. Its state machine takes the left and right start, anim and hide
		/// events plus "technical" and "zooming".
		/// </summary>
		public Evtero.Scene.V3.ControlNode spots;
		/// <summary>
		/// Found directly under megabonus. Nothing else is searched from it, and no event method in
		/// this class targets it.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode panelPromoCont;
		/// <summary>
		/// Search root for bgWheel, breakCont, wheel and ticker, so it must be assigned before
		/// those four lookups.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode wheelCont;
		/// <summary>
		/// Button nodes found under megabonus. Their event methods cast them to ControlNode to
		/// reach StateMachine.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode btnSpin;
		public Evtero.Scene.V3.Widgets.ButtonNode btn_close;
		/// <summary>
		/// Found under megabonus. Its state machine takes four events, tap_empty, tap_show,
		/// tap_repeat and tap_hide, sent by the methods at the end of the class.
		/// </summary>
		public Evtero.Scene.V3.ControlNode tapAndHold;
		/// <summary>
		/// Layout group searched only to find panel, which in turn holds progress, txtLevel and
		/// txtBalance.
		/// </summary>
		public Evtero.Scene.V3.Layout.LinearLayoutGroupNode topPanel;
		/// <summary>
		/// Found under wheelCont. It receives only the two bg_wheel_ events.
		/// </summary>
		public Evtero.Scene.V3.ControlNode bgWheel;
		/// <summary>
		/// Found under wheelCont. It takes brake_static, brake_start and brake_big.
		/// </summary>
		public Evtero.Scene.V3.ControlNode breakCont;
		/// <summary>
		/// Container searched for all twelve lights, twelve sector and twelve pinner nodes, indices
		/// 0 to 11.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode wheel;
		/// <summary>
		/// Found under wheelCont, not under wheel. It takes ticker_def and ticker_zooming.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ticker;
		/// <summary>
		/// Layout group found inside topPanel. It is the search root for the progress bar and both
		/// text nodes.
		/// </summary>
		public Evtero.Scene.V3.Layout.LinearLayoutGroupNode panel;
		/// <summary>
		/// Twelve light nodes, lights0 to lights11, each found under wheel by its own id. Each has
		/// its own state machine and receives the same three sector_ events as the sector nodes.
		/// </summary>
		public Evtero.Scene.V3.ControlNode lights0;
		public Evtero.Scene.V3.ControlNode lights1;
		public Evtero.Scene.V3.ControlNode lights2;
		public Evtero.Scene.V3.ControlNode lights3;
		public Evtero.Scene.V3.ControlNode lights4;
		public Evtero.Scene.V3.ControlNode lights5;
		public Evtero.Scene.V3.ControlNode lights6;
		public Evtero.Scene.V3.ControlNode lights7;
		public Evtero.Scene.V3.ControlNode lights8;
		public Evtero.Scene.V3.ControlNode lights9;
		public Evtero.Scene.V3.ControlNode lights10;
		public Evtero.Scene.V3.ControlNode lights11;
		/// <summary>
		/// Twelve sector nodes found under wheel. Each one is also the search root for its own
		/// "txt" and "txtWin" text nodes, so sectorN must be assigned before sectorNtxt and
		/// sectorNtxtWin.
		/// </summary>
		public Evtero.Scene.V3.ControlNode sector0;
		public Evtero.Scene.V3.ControlNode sector1;
		public Evtero.Scene.V3.ControlNode sector2;
		public Evtero.Scene.V3.ControlNode sector3;
		public Evtero.Scene.V3.ControlNode sector4;
		public Evtero.Scene.V3.ControlNode sector5;
		public Evtero.Scene.V3.ControlNode sector6;
		public Evtero.Scene.V3.ControlNode sector7;
		public Evtero.Scene.V3.ControlNode sector8;
		public Evtero.Scene.V3.ControlNode sector9;
		public Evtero.Scene.V3.ControlNode sector10;
		public Evtero.Scene.V3.ControlNode sector11;
		/// <summary>
		/// Pinner fields are declared in the order 3, 2, 1, 0, then 11 down to 4, and the lookups
		/// and methods keep that order. The order does not change any result, because every pinner
		/// is searched from wheel independently of the others.
		/// </summary>
		public Evtero.Scene.V3.ControlNode pinner3;
		public Evtero.Scene.V3.ControlNode pinner2;
		public Evtero.Scene.V3.ControlNode pinner1;
		public Evtero.Scene.V3.ControlNode pinner0;
		public Evtero.Scene.V3.ControlNode pinner11;
		public Evtero.Scene.V3.ControlNode pinner10;
		public Evtero.Scene.V3.ControlNode pinner9;
		public Evtero.Scene.V3.ControlNode pinner8;
		public Evtero.Scene.V3.ControlNode pinner7;
		public Evtero.Scene.V3.ControlNode pinner6;
		public Evtero.Scene.V3.ControlNode pinner5;
		public Evtero.Scene.V3.ControlNode pinner4;
		/// <summary>
		/// Progress bar and level/balance text nodes found under panel. No method in this class
		/// sends them events.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ProgressBarNode progress;
		public Evtero.Scene.V3.BitmapTextNode txtLevel;
		public Evtero.Scene.V3.BitmapTextNode txtBalance;
		/// <summary>
		/// Text nodes with id "txt", one inside each sector. All twelve share that id, and only the
		/// parent used as the search root keeps them apart: sector3txt, for example, comes from
		/// sector3.FindById("txt").
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode sector0txt;
		public Evtero.Scene.V3.BitmapTextNode sector1txt;
		public Evtero.Scene.V3.BitmapTextNode sector2txt;
		public Evtero.Scene.V3.BitmapTextNode sector3txt;
		public Evtero.Scene.V3.BitmapTextNode sector4txt;
		public Evtero.Scene.V3.BitmapTextNode sector5txt;
		public Evtero.Scene.V3.BitmapTextNode sector6txt;
		public Evtero.Scene.V3.BitmapTextNode sector7txt;
		public Evtero.Scene.V3.BitmapTextNode sector8txt;
		public Evtero.Scene.V3.BitmapTextNode sector9txt;
		public Evtero.Scene.V3.BitmapTextNode sector10txt;
		public Evtero.Scene.V3.BitmapTextNode sector11txt;
		/// <summary>
		/// Text nodes with id "txtWin", one per sector. They are resolved from the same sector
		/// roots as the "txt" nodes, so sector0txt and sector0txtWin are two different children of
		/// sector0.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode sector0txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector1txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector2txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector3txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector4txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector5txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector6txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector7txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector8txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector9txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector10txtWin;
		public Evtero.Scene.V3.BitmapTextNode sector11txtWin;
		
		/// <summary>
		/// Runs once before the type is first used. It builds the inner object first because the
		/// outer object takes it as its only value.
		/// </summary>
		static SceneNoStreakView()
		{
			// In each DynamicObject call, the first two arrays pair one integer key with one
			// value, and the two trailing arrays are empty. Here the value is a haxe Array
			// wrapping the single scene path string.
			object __temp_meta7 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Megabonus/sceneNoStreak.object"})}, new int[]{}, new double[]{});
			// Wraps the inner metadata object under a second integer key and stores the result in
			// the shared static field.
			heat.views.ext.megabonus.SceneNoStreakView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta7}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Passes both arguments straight to UIControl and does nothing else, so no node field is
		/// assigned here. A field that initializeComponents never sets keeps its default null.
		/// </summary>
		public SceneNoStreakView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		/// <summary>
		/// Fills every node field in parent-before-child order, then calls the base initializer.
		/// Each block holds one id string and one FindById call. A block can move only if the node
		/// it searches from is still assigned in an earlier block; otherwise the search runs on an
		/// unassigned field.
		/// </summary>
		public override  void initializeComponents()
		{
			{
				string controlObject = "megabonus";
				// The only lookup that searches from _sceneObject. If it yields null, the next
				// block calls FindById on a null megabonus and throws NullReferenceException.
				this.megabonus = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(controlObject);
			}
			
			
			{
				string controlObject1 = "spots";
				// The next seven lookups, down to topPanel, all search from megabonus, so their
				// order among themselves does not matter.
				this.spots = this.megabonus.FindById<Evtero.Scene.V3.ControlNode>(controlObject1);
			}
			
			
			{
				string containerObject = "panelPromoCont";
				this.panelPromoCont = this.megabonus.FindById<Evtero.Scene.V3.ContainerNode>(containerObject);
			}
			
			
			{
				string containerObject1 = "wheelCont";
				this.wheelCont = this.megabonus.FindById<Evtero.Scene.V3.ContainerNode>(containerObject1);
			}
			
			
			{
				string buttonObject = "btnSpin";
				this.btnSpin = this.megabonus.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(buttonObject);
			}
			
			
			{
				string buttonObject1 = "btn_close";
				this.btn_close = this.megabonus.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(buttonObject1);
			}
			
			
			{
				string controlObject2 = "tapAndHold";
				this.tapAndHold = this.megabonus.FindById<Evtero.Scene.V3.ControlNode>(controlObject2);
			}
			
			
			{
				string linearLayoutGroupObject = "topPanel";
				// topPanel must be found here, before panel is searched inside it further down.
				this.topPanel = this.megabonus.FindById<Evtero.Scene.V3.Layout.LinearLayoutGroupNode>(linearLayoutGroupObject);
			}
			
			
			{
				string controlObject3 = "bgWheel";
				// The search roots change here: wheelCont for these four nodes, then topPanel,
				// wheel, panel, and finally each sector.
				this.bgWheel = this.wheelCont.FindById<Evtero.Scene.V3.ControlNode>(controlObject3);
			}
			
			
			{
				string controlObject4 = "breakCont";
				this.breakCont = this.wheelCont.FindById<Evtero.Scene.V3.ControlNode>(controlObject4);
			}
			
			
			{
				string containerObject2 = "wheel";
				// wheel is assigned here because the thirty-six lights, sector and pinner lookups
				// below all search from it.
				this.wheel = this.wheelCont.FindById<Evtero.Scene.V3.ContainerNode>(containerObject2);
			}
			
			
			{
				string controlObject5 = "ticker";
				// ticker is a sibling of wheel under wheelCont, not a child of wheel.
				this.ticker = this.wheelCont.FindById<Evtero.Scene.V3.ControlNode>(controlObject5);
			}
			
			
			{
				string linearLayoutGroupObject1 = "panel";
				// Searched inside topPanel, which was assigned at the end of the megabonus group.
				this.panel = this.topPanel.FindById<Evtero.Scene.V3.Layout.LinearLayoutGroupNode>(linearLayoutGroupObject1);
			}
			
			
			{
				string controlObject6 = "lights0";
				// Twelve lights lookups follow, ids "lights0" to "lights11", each stored in the
				// field with the same index.
				this.lights0 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject6);
			}
			
			
			{
				string controlObject7 = "lights1";
				this.lights1 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject7);
			}
			
			
			{
				string controlObject8 = "lights2";
				this.lights2 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject8);
			}
			
			
			{
				string controlObject9 = "lights3";
				this.lights3 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject9);
			}
			
			
			{
				string controlObject10 = "lights4";
				this.lights4 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject10);
			}
			
			
			{
				string controlObject11 = "lights5";
				this.lights5 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject11);
			}
			
			
			{
				string controlObject12 = "lights6";
				this.lights6 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject12);
			}
			
			
			{
				string controlObject13 = "lights7";
				this.lights7 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject13);
			}
			
			
			{
				string controlObject14 = "lights8";
				this.lights8 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject14);
			}
			
			
			{
				string controlObject15 = "lights9";
				this.lights9 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject15);
			}
			
			
			{
				string controlObject16 = "lights10";
				this.lights10 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject16);
			}
			
			
			{
				string controlObject17 = "lights11";
				this.lights11 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject17);
			}
			
			
			{
				string controlObject18 = "sector0";
				// The sector fields assigned in this group are reused further down as search roots
				// for the text nodes. That is why the text lookups come after this group.
				this.sector0 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject18);
			}
			
			
			{
				string controlObject19 = "sector1";
				this.sector1 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject19);
			}
			
			
			{
				string controlObject20 = "sector2";
				this.sector2 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject20);
			}
			
			
			{
				string controlObject21 = "sector3";
				this.sector3 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject21);
			}
			
			
			{
				string controlObject22 = "sector4";
				this.sector4 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject22);
			}
			
			
			{
				string controlObject23 = "sector5";
				this.sector5 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject23);
			}
			
			
			{
				string controlObject24 = "sector6";
				this.sector6 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject24);
			}
			
			
			{
				string controlObject25 = "sector7";
				this.sector7 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject25);
			}
			
			
			{
				string controlObject26 = "sector8";
				this.sector8 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject26);
			}
			
			
			{
				string controlObject27 = "sector9";
				this.sector9 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject27);
			}
			
			
			{
				string controlObject28 = "sector10";
				this.sector10 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject28);
			}
			
			
			{
				string controlObject29 = "sector11";
				this.sector11 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject29);
			}
			
			
			{
				string controlObject30 = "pinner3";
				// Pinner lookups run in declaration order, starting at 3 and wrapping from 0 to
				// 11. Any order would give the same fields.
				this.pinner3 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject30);
			}
			
			
			{
				string controlObject31 = "pinner2";
				this.pinner2 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject31);
			}
			
			
			{
				string controlObject32 = "pinner1";
				this.pinner1 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject32);
			}
			
			
			{
				string controlObject33 = "pinner0";
				this.pinner0 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject33);
			}
			
			
			{
				string controlObject34 = "pinner11";
				this.pinner11 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject34);
			}
			
			
			{
				string controlObject35 = "pinner10";
				this.pinner10 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject35);
			}
			
			
			{
				string controlObject36 = "pinner9";
				this.pinner9 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject36);
			}
			
			
			{
				string controlObject37 = "pinner8";
				this.pinner8 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject37);
			}
			
			
			{
				string controlObject38 = "pinner7";
				this.pinner7 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject38);
			}
			
			
			{
				string controlObject39 = "pinner6";
				this.pinner6 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject39);
			}
			
			
			{
				string controlObject40 = "pinner5";
				this.pinner5 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject40);
			}
			
			
			{
				string controlObject41 = "pinner4";
				this.pinner4 = this.wheel.FindById<Evtero.Scene.V3.ControlNode>(controlObject41);
			}
			
			
			{
				string progressBarObject = "progress";
				// These three lookups depend only on panel, which was assigned above.
				this.progress = this.panel.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(progressBarObject);
			}
			
			
			{
				string bitmapTextObject = "txtLevel";
				this.txtLevel = this.panel.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject);
			}
			
			
			{
				string bitmapTextObject1 = "txtBalance";
				this.txtBalance = this.panel.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject1);
			}
			
			
			{
				string bitmapTextObject2 = "txt";
				// Same id "txt" twelve times, each searched under a different sector. The target
				// field's number always matches the sector used: the sector0 search fills
				// sector0txt, and so on up to sector11.
				this.sector0txt = this.sector0.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject2);
			}
			
			
			{
				string bitmapTextObject3 = "txt";
				this.sector1txt = this.sector1.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject3);
			}
			
			
			{
				string bitmapTextObject4 = "txt";
				this.sector2txt = this.sector2.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject4);
			}
			
			
			{
				string bitmapTextObject5 = "txt";
				this.sector3txt = this.sector3.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject5);
			}
			
			
			{
				string bitmapTextObject6 = "txt";
				this.sector4txt = this.sector4.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject6);
			}
			
			
			{
				string bitmapTextObject7 = "txt";
				this.sector5txt = this.sector5.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject7);
			}
			
			
			{
				string bitmapTextObject8 = "txt";
				this.sector6txt = this.sector6.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject8);
			}
			
			
			{
				string bitmapTextObject9 = "txt";
				this.sector7txt = this.sector7.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject9);
			}
			
			
			{
				string bitmapTextObject10 = "txt";
				this.sector8txt = this.sector8.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject10);
			}
			
			
			{
				string bitmapTextObject11 = "txt";
				this.sector9txt = this.sector9.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject11);
			}
			
			
			{
				string bitmapTextObject12 = "txt";
				this.sector10txt = this.sector10.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject12);
			}
			
			
			{
				string bitmapTextObject13 = "txt";
				this.sector11txt = this.sector11.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject13);
			}
			
			
			{
				string bitmapTextObject14 = "txtWin";
				// Second pass over the same twelve sectors for id "txtWin". It relies on every
				// sectorN field already being set by the sector group above.
				this.sector0txtWin = this.sector0.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject14);
			}
			
			
			{
				string bitmapTextObject15 = "txtWin";
				this.sector1txtWin = this.sector1.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject15);
			}
			
			
			{
				string bitmapTextObject16 = "txtWin";
				this.sector2txtWin = this.sector2.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject16);
			}
			
			
			{
				string bitmapTextObject17 = "txtWin";
				this.sector3txtWin = this.sector3.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject17);
			}
			
			
			{
				string bitmapTextObject18 = "txtWin";
				this.sector4txtWin = this.sector4.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject18);
			}
			
			
			{
				string bitmapTextObject19 = "txtWin";
				this.sector5txtWin = this.sector5.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject19);
			}
			
			
			{
				string bitmapTextObject20 = "txtWin";
				this.sector6txtWin = this.sector6.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject20);
			}
			
			
			{
				string bitmapTextObject21 = "txtWin";
				this.sector7txtWin = this.sector7.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject21);
			}
			
			
			{
				string bitmapTextObject22 = "txtWin";
				this.sector8txtWin = this.sector8.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject22);
			}
			
			
			{
				string bitmapTextObject23 = "txtWin";
				this.sector9txtWin = this.sector9.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject23);
			}
			
			
			{
				string bitmapTextObject24 = "txtWin";
				this.sector10txtWin = this.sector10.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject24);
			}
			
			
			{
				string bitmapTextObject25 = "txtWin";
				this.sector11txtWin = this.sector11.FindById<Evtero.Scene.V3.BitmapTextNode>(bitmapTextObject25);
			}
			
			
			// Runs only after every field above is assigned, so whatever the base initializer does
			// happens with the view's fields already set.
			base.initializeComponents();
		}

		
		/// <summary>
		/// Five methods send "empty", "show", "static", "zooming" and "finish" to the megabonus
		/// state machine. Each call creates a new ParamEvent and ignores any result of SendEvent.
		/// </summary>
		public virtual  void megabonus_Empty()
		{
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		public virtual  void megabonus_Show()
		{
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
		}
		
		
		public virtual  void megabonus_Static()
		{
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("static"));
		}
		
		
		/// <summary>
		/// Sends the same "zooming" string as spots_Zooming, but to a different node's machine.
		/// Only the node whose method is called receives the event.
		/// </summary>
		public virtual  void megabonus_Zooming()
		{
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("zooming"));
		}
		
		
		public virtual  void megabonus_Finish()
		{
			this.megabonus.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("finish"));
		}
		
		
		/// <summary>
		/// The right-side trio start_r, anim_r and hide_r mirrors the left trio below. The class
		/// imposes no order between these calls, so any sequence the state machine needs must be
		/// kept by the caller.
		/// </summary>
		public virtual  void spots_StartR()
		{
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("start_r"));
		}
		
		
		public virtual  void spots_AnimR()
		{
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("anim_r"));
		}
		
		
		public virtual  void spots_HideR()
		{
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_r"));
		}
		
		
		/// <summary>
		/// The left-side trio uses the same pattern with the _l suffix and the same spots machine
		/// as the right-side events.
		/// </summary>
		public virtual  void spots_StartL()
		{
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("start_l"));
		}
		
		
		public virtual  void spots_AnimL()
		{
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("anim_l"));
		}
		
		
		public virtual  void spots_HideL()
		{
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_l"));
		}
		
		
		/// <summary>
		/// "technical" goes only to spots; no other node in this class receives it.
		/// </summary>
		public virtual  void spots_Technical()
		{
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("technical"));
		}
		
		
		public virtual  void spots_Zooming()
		{
			this.spots.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("zooming"));
		}
		
		
		/// <summary>
		/// The two bgWheel events carry a "bg_wheel_" prefix, so they differ in text from the
		/// "zooming" and "static" strings sent to other nodes.
		/// </summary>
		public virtual  void bgWheel_BgWheelStatic()
		{
			this.bgWheel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("bg_wheel_static"));
		}
		
		
		public virtual  void bgWheel_BgWheelZooming()
		{
			this.bgWheel.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("bg_wheel_zooming"));
		}
		
		
		/// <summary>
		/// Three events for breakCont, the node found under wheelCont. Each call sends exactly one
		/// of brake_static, brake_start or brake_big.
		/// </summary>
		public virtual  void breakCont_BrakeStatic()
		{
			this.breakCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("brake_static"));
		}
		
		
		public virtual  void breakCont_BrakeStart()
		{
			this.breakCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("brake_start"));
		}
		
		
		public virtual  void breakCont_BrakeBig()
		{
			this.breakCont.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("brake_big"));
		}
		
		
		/// <summary>
		/// Each lights node has three methods sending "sector_static", "sector_lose" or
		/// "sector_win". The same strings go to sectorN through the sector methods, but
		/// lights5_SectorWin and sector5_SectorWin, for example, reach two separate node machines.
		/// </summary>
		public virtual  void lights0_SectorStatic()
		{
			this.lights0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights0_SectorLose()
		{
			this.lights0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights0_SectorWin()
		{
			this.lights0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		/// <summary>
		/// Same three events as lights0, addressed to lights1. The pattern repeats unchanged for
		/// every index up to 11.
		/// </summary>
		public virtual  void lights1_SectorStatic()
		{
			this.lights1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights1_SectorLose()
		{
			this.lights1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights1_SectorWin()
		{
			this.lights1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights2_SectorStatic()
		{
			this.lights2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights2_SectorLose()
		{
			this.lights2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights2_SectorWin()
		{
			this.lights2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights3_SectorStatic()
		{
			this.lights3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights3_SectorLose()
		{
			this.lights3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights3_SectorWin()
		{
			this.lights3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights4_SectorStatic()
		{
			this.lights4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights4_SectorLose()
		{
			this.lights4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights4_SectorWin()
		{
			this.lights4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights5_SectorStatic()
		{
			this.lights5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights5_SectorLose()
		{
			this.lights5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights5_SectorWin()
		{
			this.lights5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights6_SectorStatic()
		{
			this.lights6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights6_SectorLose()
		{
			this.lights6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights6_SectorWin()
		{
			this.lights6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights7_SectorStatic()
		{
			this.lights7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights7_SectorLose()
		{
			this.lights7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights7_SectorWin()
		{
			this.lights7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights8_SectorStatic()
		{
			this.lights8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights8_SectorLose()
		{
			this.lights8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights8_SectorWin()
		{
			this.lights8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights9_SectorStatic()
		{
			this.lights9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights9_SectorLose()
		{
			this.lights9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights9_SectorWin()
		{
			this.lights9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void lights10_SectorStatic()
		{
			this.lights10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights10_SectorLose()
		{
			this.lights10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights10_SectorWin()
		{
			this.lights10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		/// <summary>
		/// Last index of the twelve-light ring, 11. There is no method for a twelfth index.
		/// </summary>
		public virtual  void lights11_SectorStatic()
		{
			this.lights11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void lights11_SectorLose()
		{
			this.lights11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void lights11_SectorWin()
		{
			this.lights11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		/// <summary>
		/// Sector methods change only the sector node's state machine. The text nodes sectorNtxt
		/// and sectorNtxtWin are not touched by any method in this class.
		/// </summary>
		public virtual  void sector0_SectorStatic()
		{
			this.sector0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector0_SectorLose()
		{
			this.sector0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector0_SectorWin()
		{
			this.sector0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector1_SectorStatic()
		{
			this.sector1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector1_SectorLose()
		{
			this.sector1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector1_SectorWin()
		{
			this.sector1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector2_SectorStatic()
		{
			this.sector2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector2_SectorLose()
		{
			this.sector2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector2_SectorWin()
		{
			this.sector2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector3_SectorStatic()
		{
			this.sector3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector3_SectorLose()
		{
			this.sector3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector3_SectorWin()
		{
			this.sector3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector4_SectorStatic()
		{
			this.sector4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector4_SectorLose()
		{
			this.sector4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector4_SectorWin()
		{
			this.sector4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector5_SectorStatic()
		{
			this.sector5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector5_SectorLose()
		{
			this.sector5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector5_SectorWin()
		{
			this.sector5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector6_SectorStatic()
		{
			this.sector6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector6_SectorLose()
		{
			this.sector6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector6_SectorWin()
		{
			this.sector6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector7_SectorStatic()
		{
			this.sector7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector7_SectorLose()
		{
			this.sector7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector7_SectorWin()
		{
			this.sector7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector8_SectorStatic()
		{
			this.sector8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector8_SectorLose()
		{
			this.sector8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector8_SectorWin()
		{
			this.sector8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector9_SectorStatic()
		{
			this.sector9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector9_SectorLose()
		{
			this.sector9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector9_SectorWin()
		{
			this.sector9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		public virtual  void sector10_SectorStatic()
		{
			this.sector10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector10_SectorLose()
		{
			this.sector10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector10_SectorWin()
		{
			this.sector10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		/// <summary>
		/// Final sector, index 11, closes the same three-event pattern used for sector0 to
		/// sector10.
		/// </summary>
		public virtual  void sector11_SectorStatic()
		{
			this.sector11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_static"));
		}
		
		
		public virtual  void sector11_SectorLose()
		{
			this.sector11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_lose"));
		}
		
		
		public virtual  void sector11_SectorWin()
		{
			this.sector11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("sector_win"));
		}
		
		
		/// <summary>
		/// Two events per pinner, "normal" and "big". The methods follow the declaration order 3,
		/// 2, 1, 0, then 11 down to 4, so the pinner4 methods come last.
		/// </summary>
		public virtual  void pinner3_Normal()
		{
			this.pinner3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner3_Big()
		{
			this.pinner3.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner2_Normal()
		{
			this.pinner2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner2_Big()
		{
			this.pinner2.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner1_Normal()
		{
			this.pinner1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner1_Big()
		{
			this.pinner1.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner0_Normal()
		{
			this.pinner0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner0_Big()
		{
			this.pinner0.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner11_Normal()
		{
			this.pinner11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner11_Big()
		{
			this.pinner11.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner10_Normal()
		{
			this.pinner10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner10_Big()
		{
			this.pinner10.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner9_Normal()
		{
			this.pinner9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner9_Big()
		{
			this.pinner9.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner8_Normal()
		{
			this.pinner8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner8_Big()
		{
			this.pinner8.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner7_Normal()
		{
			this.pinner7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner7_Big()
		{
			this.pinner7.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner6_Normal()
		{
			this.pinner6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner6_Big()
		{
			this.pinner6.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner5_Normal()
		{
			this.pinner5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner5_Big()
		{
			this.pinner5.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		public virtual  void pinner4_Normal()
		{
			this.pinner4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("normal"));
		}
		
		
		public virtual  void pinner4_Big()
		{
			this.pinner4.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("big"));
		}
		
		
		/// <summary>
		/// The ticker state machine takes two events, ticker_def and ticker_zooming. ticker is
		/// found under wheelCont, so it must be assigned before these calls.
		/// </summary>
		public virtual  void ticker_TickerDef()
		{
			this.ticker.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ticker_def"));
		}
		
		
		public virtual  void ticker_TickerZooming()
		{
			this.ticker.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("ticker_zooming"));
		}
		
		
		/// <summary>
		/// btnSpin is cast to ControlNode to reach StateMachine, then sent "up". The same "up"
		/// string in btn_close_Up goes to a different machine.
		/// </summary>
		public virtual  void btnSpin_Up()
		{
			((Evtero.Scene.V3.ControlNode) this.btnSpin).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		
		/// <summary>
		/// "dis" is sent only to btnSpin; btn_close has no matching method.
		/// </summary>
		public virtual  void btnSpin_Dis()
		{
			((Evtero.Scene.V3.ControlNode) this.btnSpin).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dis"));
		}
		
		
		/// <summary>
		/// The close button has a single event method. It uses the same cast as btnSpin to reach
		/// its own state machine.
		/// </summary>
		public virtual  void btn_close_Up()
		{
			((Evtero.Scene.V3.ControlNode) this.btn_close).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		
		/// <summary>
		/// Four tapAndHold events follow: tap_empty, tap_show, tap_repeat and tap_hide. Each method
		/// sends one of them and nothing else.
		/// </summary>
		public virtual  void tapAndHold_TapEmpty()
		{
			this.tapAndHold.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tap_empty"));
		}
		
		
		public virtual  void tapAndHold_TapShow()
		{
			this.tapAndHold.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tap_show"));
		}
		
		
		public virtual  void tapAndHold_TapRepeat()
		{
			this.tapAndHold.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tap_repeat"));
		}
		
		
		/// <summary>
		/// Last method of the class. Like every event method here, it needs tapAndHold to have been
		/// assigned by initializeComponents before it is called.
		/// </summary>
		public virtual  void tapAndHold_TapHide()
		{
			this.tapAndHold.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("tap_hide"));
		}
	}
}
