/*
 * Turns a scene object into one separator row of a scrollable lobby list. The constructor runs
 * prepareProperties, which stores the row's size and a one-item view list. initializeComponents
 * finds the child nodes by id. setData writes the title and picks a visual state from the model's
 * status string by sending a named event to the row node's state machine.
 */
using System;
using System.Collections.Generic;
using haxe.lang;

namespace lorvinor.presenters {
	public class LeagueSeparatorView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable, global::Evtero.MVC.IScrollItem, global::System.IDisposable {
		public static object __meta__;
		
		/// <summary>
		/// Static type metadata: a nested dynamic object that holds a scene resource path string
		/// and the index 0.
		/// </summary>
		static LeagueSeparatorView() {
			object typeMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/SelectTable/sceneLeagueSeparatorItem@.object", 0})}, new int[]{}, new double[]{});
			global::lorvinor.presenters.LeagueSeparatorView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{typeMeta}, new int[]{}, new double[]{});
		}
		
		
		/// <summary>
		/// Exposed through Views; after prepareProperties it holds only this instance.
		/// </summary>
		public global::System.Collections.Generic.List<global::Evtero.Components.GameComponent> _views;
		
		/// <summary>
		/// Taken once from the scene bounds when the object is built, so ItemSize does not follow
		/// later changes to the bounds.
		/// </summary>
		public global::Evtero.Size _itemSize;
		
		public global::Evtero.Scene.V3.ControlNode _leagueSeparatorItem;
		
		public global::Evtero.Scene.V3.BitmapTextNode _txtLeague;
		
		public global::Evtero.Scene.V3.BitmapTextNode _txtPlayoffs;
		
		public global::Evtero.Size ItemSize {
			get {
				return this._get_ItemSize();
			}
		}
		
		
		public global::System.Collections.Generic.IReadOnlyList<global::Evtero.Components.GameComponent> Views {
			get {
				return this._get_Views();
			}
		}
		
		
		public override void initializeComponents() {
			string e = "leagueSeparatorItem";
			global::Evtero.Scene.V3.ControlNode t = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(e);
			this._leagueSeparatorItem = t;
			string e1 = "txtLeague";
			// The text nodes are searched under _leagueSeparatorItem, so that node must be found
			// first. The base call runs only after all three fields are set.
			global::Evtero.Scene.V3.BitmapTextNode t1 = this._leagueSeparatorItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>(e1);
			this._txtLeague = t1;
			string e2 = "txtPlayoffs";
			global::Evtero.Scene.V3.BitmapTextNode t2 = this._leagueSeparatorItem.FindById<global::Evtero.Scene.V3.BitmapTextNode>(e2);
			this._txtPlayoffs = t2;
			base.initializeComponents();
		}
		
		
		public virtual void leagueSeparatorItem_Up() {
			global::Evtero.Scene.V3.ControlNode cn = this._leagueSeparatorItem;
			global::Evtero.Fsm.BaseState t = cn.StateMachine;
			// Each of the four state methods sends one string-named event to the row node's state
			// machine, and that event selects the look.
			global::Evtero.Events.Event e = new global::Evtero.Events.ParamEvent<string>("up");
			t.SendEvent(e);
		}
		
		
		public virtual void leagueSeparatorItem_Stay() {
			global::Evtero.Scene.V3.ControlNode cn = this._leagueSeparatorItem;
			global::Evtero.Fsm.BaseState t = cn.StateMachine;
			global::Evtero.Events.Event e = new global::Evtero.Events.ParamEvent<string>("stay");
			t.SendEvent(e);
		}
		
		
		public virtual void leagueSeparatorItem_Down() {
			global::Evtero.Scene.V3.ControlNode cn = this._leagueSeparatorItem;
			global::Evtero.Fsm.BaseState t = cn.StateMachine;
			global::Evtero.Events.Event e = new global::Evtero.Events.ParamEvent<string>("down");
			t.SendEvent(e);
		}
		
		
		public virtual void leagueSeparatorItem_Playoffs() {
			global::Evtero.Scene.V3.ControlNode cn = this._leagueSeparatorItem;
			global::Evtero.Fsm.BaseState t = cn.StateMachine;
			global::Evtero.Events.Event e = new global::Evtero.Events.ParamEvent<string>("playoffs");
			t.SendEvent(e);
		}
		
		
		public virtual void setData(global::lorvinor.models.LeagueSeparatorModel model) {
			global::Evtero.Scene.V3.BitmapTextNode _g_g = this._txtLeague;
			// Both text nodes receive model.title.
			_g_g.FormattedTextLine.Text = model.title;
			global::Evtero.Scene.V3.BitmapTextNode _g_g1 = this._txtPlayoffs;
			_g_g1.FormattedTextLine.Text = model.title;
			// The static string.Equals returns false for a null status, so a null status ends in
			// the down state. For example, "PROMOTION_ZONE" with isPlayoffMode true gives playoffs
			// and with it false gives up, "SAFE_ZONE" gives stay, and any other value gives down.
			bool ok = string.Equals(model.status, "PROMOTION_ZONE");
			if (ok) {
				if (model.isPlayoffMode) {
					this.leagueSeparatorItem_Playoffs();
				}
				else {
					this.leagueSeparatorItem_Up();
				}
			}
			else {
				bool ok1 = string.Equals(model.status, "SAFE_ZONE");
				if (ok1) {
					this.leagueSeparatorItem_Stay();
				}
				else {
					this.leagueSeparatorItem_Down();
				}
			}
		}
		
		
		public virtual void prepareProperties() {
			// A fresh list replaces any earlier one, so repeated calls still leave exactly one
			// entry.
			global::System.Collections.Generic.List<global::Evtero.Components.GameComponent> a = new global::System.Collections.Generic.List<global::Evtero.Components.GameComponent>();
			this._views = a;
			this._views.Add(this);
			this._itemSize = this._sceneObject.BoundingRect.Size;
		}
		
		
		private global::System.Collections.Generic.IReadOnlyList<global::Evtero.Components.GameComponent> _get_Views() {
			return this._views;
		}
		
		
		private global::Evtero.Size _get_ItemSize() {
			return this._itemSize;
		}
		
		
		public LeagueSeparatorView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
			// Runs after the base constructor, so _sceneObject is expected to be available for the
			// bounds read.
			this.prepareProperties();
		}
		
		
	}
}
