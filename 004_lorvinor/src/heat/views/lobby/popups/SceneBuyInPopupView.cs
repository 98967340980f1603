/*
 * Binds the buy-in popup's nodes to fields and exposes methods that send fixed event strings to
 * their state machines. The close button, buy-in button, balance, bet and scale bar are found from
 * the root. The button label is found inside btnBuyIn, the chip balance inside balance, the title
 * inside bet, and the three labels, colour node and value button inside scaleBar. balance, bet and
 * scaleBarColor each accept "overpriced", and each method reaches one node only, so updating all
 * three takes three calls.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;

using heat.views.lobby.popups;

namespace heat.views.lobby.popups {
	/// <summary>
	/// Generated class for file: Lobby/Popups/sceneBuyInPopup.object
	/// </summary>
	public class SceneBuyInPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable {
		/// <summary>
		/// Set once in the static constructor to a nested dynamic object holding this popup's scene
		/// path.
		/// </summary>
		public static object __meta__;
		public ButtonNode closeBtn;
		public ButtonNode btnBuyIn;
		public ControlNode balance;
		public ControlNode bet;
		public ProgressBarNode scaleBar;
		public BitmapTextNode btnName;
		public BitmapTextNode chipsBalance;
		public BitmapTextNode titleTxt;
		public BitmapTextNode label1;
		public BitmapTextNode label2;
		public BitmapTextNode label3;
		public ControlNode scaleBarColor;
		public ButtonNode btnValue;
		
		/// <summary>
		/// Runs once before first use and builds the same two-level metadata shape as the other
		/// views, with this popup's path.
		/// </summary>
		static SceneBuyInPopupView() {
			object fileMeta = new haxe.lang.DynamicObject(new int[] { 68505250 }, new object[] { new Array<object>(new object[] { "Lobby/Popups/sceneBuyInPopup.object" }) }, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[] { 5541879 }, new object[] { fileMeta }, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Only passes the root and content manager to the base control; the fields stay null until
		/// initializeComponents.
		/// </summary>
		public SceneBuyInPopupView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {}
		
		public override void initializeComponents() {
			// The id searched is "CloseBtn" with a capital C, while the field is closeBtn. The
			// lookup matches the string, so renaming the field keeps the same node, but editing
			// the string changes it.
			var closeBtn_name = "CloseBtn";
			this.closeBtn = _sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(closeBtn_name);
			var btnBuyIn_name = "btnBuyIn";
			this.btnBuyIn = _sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnBuyIn_name);
			var balance_name = "balance";
			this.balance = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(balance_name);
			var bet_name = "bet";
			this.bet = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(bet_name);
			var scaleBar_name = "scaleBar";
			this.scaleBar = _sceneObject.FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(scaleBar_name);
			var btnName_name = "btnName";
			// The child lookups from here on start at btnBuyIn, balance, bet or scaleBar, so those
			// four must be assigned above. Five of them depend on scaleBar alone.
			this.btnName = (( Evtero.Scene.V3.AbstractNode)(btnBuyIn)).FindById<Evtero.Scene.V3.BitmapTextNode>(btnName_name);
			var chipsBalance_name = "chipsBalance";
			this.chipsBalance = (( Evtero.Scene.V3.AbstractNode)(balance)).FindById<Evtero.Scene.V3.BitmapTextNode>(chipsBalance_name);
			var titleTxt_name = "titleTxt";
			this.titleTxt = (( Evtero.Scene.V3.AbstractNode)(bet)).FindById<Evtero.Scene.V3.BitmapTextNode>(titleTxt_name);
			var label1_name = "label1";
			this.label1 = (( Evtero.Scene.V3.AbstractNode)(scaleBar)).FindById<Evtero.Scene.V3.BitmapTextNode>(label1_name);
			var label2_name = "label2";
			this.label2 = (( Evtero.Scene.V3.AbstractNode)(scaleBar)).FindById<Evtero.Scene.V3.BitmapTextNode>(label2_name);
			var label3_name = "label3";
			this.label3 = (( Evtero.Scene.V3.AbstractNode)(scaleBar)).FindById<Evtero.Scene.V3.BitmapTextNode>(label3_name);
			var scaleBarColor_name = "scaleBarColor";
			this.scaleBarColor = (( Evtero.Scene.V3.AbstractNode)(scaleBar)).FindById<Evtero.Scene.V3.ControlNode>(scaleBarColor_name);
			var btnValue_name = "btnValue";
			this.btnValue = (( Evtero.Scene.V3.AbstractNode)(scaleBar)).FindById<Evtero.Scene.V3.Widgets.ButtonNode>(btnValue_name);
			// Called last, after all thirteen node fields are assigned.
			base.initializeComponents();
		}
		
		#region closeBtn_events 
		
		
		public virtual void closeBtn_Up() {
			this.closeBtn.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		#endregion
		#region btnBuyIn_events 
		
		
		public virtual void btnBuyIn_Up() {
			this.btnBuyIn.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		#endregion
		#region balance_events 
		
		
		/// <summary>
		/// balance accepts four events: "empty", "show", "overpriced" and "default". Each call
		/// sends exactly one of them.
		/// </summary>
		public virtual void balance_Empty() {
			this.balance.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		
		public virtual void balance_Show() {
			this.balance.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
		}
		
		public virtual void balance_Overpriced() {
			this.balance.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("overpriced"));
		}
		
		public virtual void balance_Default() {
			this.balance.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("default"));
		}
		
		#endregion
		#region bet_events 
		
		
		/// <summary>
		/// bet and scaleBarColor share the "available" and "overpriced" strings, but each method
		/// sends to one node's machine only.
		/// </summary>
		public virtual void bet_Available() {
			this.bet.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("available"));
		}
		
		public virtual void bet_Overpriced() {
			this.bet.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("overpriced"));
		}
		
		#endregion
		#region scaleBarColor_events 
		
		
		public virtual void scaleBarColor_Available() {
			this.scaleBarColor.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("available"));
		}
		
		public virtual void scaleBarColor_Overpriced() {
			this.scaleBarColor.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("overpriced"));
		}
		
		#endregion
		#region btnValue_events 
		
		
		/// <summary>
		/// btnValue was found inside scaleBar, so it is non-null only if the scaleBar lookup
		/// succeeded.
		/// </summary>
		public virtual void btnValue_Up() {
			this.btnValue.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
		
		#endregion
	}
} // namespace heat.views.lobby.popups
