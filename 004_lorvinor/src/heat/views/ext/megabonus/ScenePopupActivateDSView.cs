/*
 * Connects the named nodes of a popup scene to public fields and lets callers drive those nodes
 * with string events. initializeComponents first finds the popup root by id in the scene object.
 * It then finds buttons, text nodes and a tooltip under that root, and further text nodes inside
 * the activate button and inside the tooltip. Each trigger method sends one ParamEvent<string> to
 * a node's StateMachine, so initializeComponents has to run first, or the fields are still null. A
 * static constructor stores a metadata object that names the scene's .object asset path.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace heat.views.ext.megabonus {
	using Evtero.Scene.V3.Widgets;using Evtero.Scene.V3;using Evtero.Content;using Evtero.Events;using Evtero.Fsm;
	public class ScenePopupActivateDSView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		public ScenePopupActivateDSView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			unchecked {
				string popupActivateDS_id = "popupActivateDS";
				// The popup root is the only node looked up from the whole scene object; every
				// later lookup searches below this node or one of its children.
				this.popupActivateDS = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(popupActivateDS_id);
				string btnActivateDS_id = "btnActivateDS";
				this.btnActivateDS = ((global::Evtero.Scene.V3.AbstractNode)(this.popupActivateDS)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnActivateDS_id);
				string btnClose_id = "btnClose";
				this.btnClose = ((global::Evtero.Scene.V3.AbstractNode)(this.popupActivateDS)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnClose_id);
				string daysLeft_id = "daysLeft";
				this.daysLeft = ((global::Evtero.Scene.V3.AbstractNode)(this.popupActivateDS)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(daysLeft_id);
				string txtPercent_id = "txtPercent";
				this.txtPercent = ((global::Evtero.Scene.V3.AbstractNode)(this.popupActivateDS)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(txtPercent_id);
				string tooltipTell_id = "tooltipTell";
				this.tooltipTell = ((global::Evtero.Scene.V3.AbstractNode)(this.popupActivateDS)).FindById<global::Evtero.Scene.V3.ControlNode>(tooltipTell_id);
				string btnTell_id = "btnTell";
				this.btnTell = ((global::Evtero.Scene.V3.AbstractNode)(this.popupActivateDS)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnTell_id);
				string txtPrice_id = "txtPrice";
				// txtPrice and txtPriceGlow are searched inside btnActivateDS rather than the
				// popup root, so this step depends on the btnActivateDS lookup above having
				// already run.
				this.txtPrice = ((global::Evtero.Scene.V3.AbstractNode)(this.btnActivateDS)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(txtPrice_id);
				string txtPriceGlow_id = "txtPriceGlow";
				this.txtPriceGlow = ((global::Evtero.Scene.V3.AbstractNode)(this.btnActivateDS)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(txtPriceGlow_id);
				string btnNoClick_id = "btnNoClick";
				// btnNoClick and txtDaysLeft are searched inside tooltipTell, so the tooltip
				// lookup must come before these two.
				this.btnNoClick = ((global::Evtero.Scene.V3.AbstractNode)(this.tooltipTell)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>(btnNoClick_id);
				string txtDaysLeft_id = "txtDaysLeft";
				this.txtDaysLeft = ((global::Evtero.Scene.V3.AbstractNode)(this.tooltipTell)).FindById<global::Evtero.Scene.V3.BitmapTextNode>(txtDaysLeft_id);
			}
			// The base initialization runs only after all fields have been assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// The string is the event name delivered to the popup's state machine; popup_show and
		/// popup_hide below follow the same pattern.
		/// </summary>
		public virtual void popupActivateDS_PopupEmpty() {
			unchecked {
				this.popupActivateDS.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("popup_empty"));
			}
		}
		
		
		public virtual void popupActivateDS_PopupShow() {
			unchecked {
				this.popupActivateDS.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("popup_show"));
			}
		}
		
		
		public virtual void popupActivateDS_PopupHide() {
			unchecked {
				this.popupActivateDS.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("popup_hide"));
			}
		}
		
		
		/// <summary>
		/// The ButtonNode field is cast to ControlNode to reach its StateMachine, then the "up"
		/// event is sent; the other button methods work the same way.
		/// </summary>
		public virtual void btnActivateDS_Up() {
			unchecked {
				((global::Evtero.Scene.V3.ControlNode)(this.btnActivateDS)).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
			}
		}
		
		
		public virtual void btnClose_Up() {
			unchecked {
				((global::Evtero.Scene.V3.ControlNode)(this.btnClose)).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
			}
		}
		
		
		/// <summary>
		/// Tooltip events go to tooltipTell's own state machine, separate from the popup's.
		/// </summary>
		public virtual void tooltipTell_TooltipEmpty() {
			unchecked {
				this.tooltipTell.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("tooltip_empty"));
			}
		}
		
		
		public virtual void tooltipTell_TooltipShow() {
			unchecked {
				this.tooltipTell.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("tooltip_show"));
			}
		}
		
		
		public virtual void tooltipTell_TooltipHide() {
			unchecked {
				this.tooltipTell.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("tooltip_hide"));
			}
		}
		
		
		public virtual void btnNoClick_Up() {
			unchecked {
				((global::Evtero.Scene.V3.ControlNode)(this.btnNoClick)).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
			}
		}
		
		
		public virtual void btnTell_Up() {
			unchecked {
				((global::Evtero.Scene.V3.ControlNode)(this.btnTell)).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("up"));
			}
		}
		
		
		/// <summary>
		/// Sends "dis" instead of "up" to the same btnTell state machine that btnTell_Up targets.
		/// </summary>
		public virtual void btnTell_Dis() {
			unchecked {
				((global::Evtero.Scene.V3.ControlNode)(this.btnTell)).StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("dis"));
			}
		}
		
		
		/// <summary>
		/// Assigned once by the static constructor before any use of the type.
		/// </summary>
		public static object __meta__;
		static ScenePopupActivateDSView() {
			// The only entry is the scene's asset path, and it is wrapped in two nested
			// DynamicObjects keyed by numeric field ids.
			global::Array<object> __temp___native_metadata__const__15 = new global::Array<object>(new object[]{"Ext/Megabonus/scenePopupActivateDS.object"});
			global::haxe.lang.DynamicObject __temp___native_metadata__const__16 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{__temp___native_metadata__const__15}, new int[]{}, new double[]{});
			// The outer object holds the inner one under its own key; this outer object becomes
			// __meta__.
			global::haxe.lang.DynamicObject __temp___native_metadata__const__18 = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp___native_metadata__const__16}, new int[]{}, new double[]{});
			{
				global::heat.views.ext.megabonus.ScenePopupActivateDSView.__meta__ = __temp___native_metadata__const__18;
			}
		}
		
		
		/// <summary>
		/// Root of the popup, and the search scope for every field except itself.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode popupActivateDS;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnActivateDS;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		
		/// <summary>
		/// Found directly under the popup, unlike txtDaysLeft, which lives inside the tooltip.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode daysLeft;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtPercent;
		
		public global::Evtero.Scene.V3.ControlNode tooltipTell;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnTell;
		
		/// <summary>
		/// Found inside btnActivateDS, not directly under the popup.
		/// </summary>
		public global::Evtero.Scene.V3.BitmapTextNode txtPrice;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtPriceGlow;
		
		/// <summary>
		/// Found inside tooltipTell.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnNoClick;
		
		public global::Evtero.Scene.V3.BitmapTextNode txtDaysLeft;
		
	}
}

#pragma warning restore 109, 114, 219, 429, 168, 162
