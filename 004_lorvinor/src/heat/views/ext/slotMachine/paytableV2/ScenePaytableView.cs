/*
 * Binds the paytable scene once it has loaded. initializeComponents finds the paytable node at the
 * root and then the three buttons and two texts inside it. Each state method sends one named event
 * to the paytable node's state machine. The names are literals that must match the scene's
 * transitions. The static constructor stores the scene file path in __meta__.
 */
using haxe.lang;

namespace heat.views.ext.slotMachine.paytableV2
{
	/// <summary>
	/// The slot machine's pay table: two pages in the paytable node, the buttons to page and to go
	/// back to the game, and the two jackpot multiplier texts. The state methods send the
	/// paytable node's events.
	/// </summary>
	public class ScenePaytableView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		static ScenePaytableView()
		{
			ScenePaytableView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/SlotMachine/PaytableV2/scenePaytable.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}

		public Evtero.Scene.V3.ControlNode paytable;

		public Evtero.Scene.V3.Widgets.ButtonNode btnBackToGame;

		public Evtero.Scene.V3.Widgets.ButtonNode btnNext;

		public Evtero.Scene.V3.Widgets.ButtonNode btnBack;

		public Evtero.Scene.V3.BitmapTextNode txtMultiplierWin1;

		public Evtero.Scene.V3.BitmapTextNode txtMultiplierWin2;

		public ScenePaytableView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public override void initializeComponents()
		{
			// Must come before the other lookups, which all search inside paytable and would fail
			// on a null field.
			this.paytable = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>("paytable");
			this.btnBackToGame = this.paytable.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnBackToGame");
			this.btnNext = this.paytable.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnNext");
			this.btnBack = this.paytable.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnBack");
			this.txtMultiplierWin1 = this.paytable.FindById<Evtero.Scene.V3.BitmapTextNode>("txtMultiplierWin1");
			this.txtMultiplierWin2 = this.paytable.FindById<Evtero.Scene.V3.BitmapTextNode>("txtMultiplierWin2");
			// Runs after the fields are set, so the base setup sees them filled.
			base.initializeComponents();
		}

		public virtual void paytable_Empty()
		{
			// Each state method builds a new event on every call and keeps no state, so the view
			// does not know which page is showing.
			this.paytable.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("empty")));
		}

		public virtual void paytable_ShowPaytable()
		{
			this.paytable.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("show_paytable")));
		}

		public virtual void paytable_HidePage1()
		{
			this.paytable.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("hide_page1")));
		}

		public virtual void paytable_HidePage2()
		{
			this.paytable.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("hide_page2")));
		}

		/// <summary>
		/// Page1ToPage2 and Page2ToPage1 are separate events; the caller must pick the one that
		/// fits the page on screen.
		/// </summary>
		public virtual void paytable_Page1ToPage2()
		{
			this.paytable.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("page1_to_page2")));
		}

		public virtual void paytable_Page2ToPage1()
		{
			this.paytable.StateMachine.SendEvent((new Evtero.Events.ParamEvent<string>("page2_to_page1")));
		}
	}
}
