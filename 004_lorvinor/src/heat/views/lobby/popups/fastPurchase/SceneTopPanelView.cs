/*
 * Binds a balance panel's nested nodes, down to the txtBalance text, and exposes two helpers that
 * switch the panel's buttons through its state machine. initializeComponents follows a fixed
 * chain: topPanel, panel, panelForm, panelContent, content, a second panel, then txtBalance. Each
 * lookup searches inside the node found just before it, so the chain must run in this order. The
 * two helpers send events to panelForm's state machine, which is only reachable after
 * initializeComponents has set panelForm.
 */
using System;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Events;
namespace heat.views.lobby.popups.fastPurchase
{
	public class SceneTopPanelView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public static  object __meta__;
		public  Evtero.Scene.V3.ControlNode topPanel;
		public  Evtero.Scene.V3.ControlNode panel;
		public  Evtero.Scene.V3.ControlNode panelForm;
		public  Evtero.Scene.V3.ContainerNode panelContent;
		public  Evtero.Scene.V3.ContainerNode content;
		/// <summary>
		/// Second node with the id panel, found inside content; a separate field name keeps it
		/// apart from the outer panel field.
		/// </summary>
		public  Evtero.Scene.V3.ContainerNode contentpanel;
		public  Evtero.Scene.V3.BitmapTextNode txtBalance;
		public SceneTopPanelView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			
		}
		
		public override void  initializeComponents()
		{
			// Each following lookup starts from the node found by the previous one, so a change to
			// the scene tree's nesting must be mirrored in this chain.
			string __temp_fid10 = "topPanel";
			this.topPanel = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid10);
			string __temp_fid11 = "panel";
			this.panel = this.topPanel.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid11);
			string __temp_fid12 = "panelForm";
			this.panelForm = this.panel.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid12);
			string __temp_fid13 = "panelContent";
			this.panelContent = this.panelForm.FindById<Evtero.Scene.V3.ContainerNode>(__temp_fid13);
			string __temp_fid14 = "content";
			this.content = this.panelContent.FindById<Evtero.Scene.V3.ContainerNode>(__temp_fid14);
			// Reuses the id panel; the search starts at content, so it binds the inner panel, not
			// the outer one.
			string __temp_fid15 = "panel";
			this.contentpanel = this.content.FindById<Evtero.Scene.V3.ContainerNode>(__temp_fid15);
			string __temp_fid16 = "txtBalance";
			this.txtBalance = this.contentpanel.FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_fid16);
			base.initializeComponents();
		}
		
		/// <summary>
		/// Sends "buttonsOff" to panelForm's state machine. No cast is needed because panelForm is
		/// already declared as ControlNode.
		/// </summary>
		public virtual   void panelForm_ButtonsOff()
		{
			Evtero.Scene.V3.ControlNode __temp_stmt18 = this.panelForm;
			Evtero.Fsm.BaseState __temp_stmt19 = __temp_stmt18.StateMachine;
			Evtero.Events.Event __temp_stmt20 = new global::Evtero.Events.ParamEvent<string>(((string) ("buttonsOff") ));
			__temp_stmt19.SendEvent(__temp_stmt20);
		}
		
		
		/// <summary>
		/// Counterpart of panelForm_ButtonsOff; it sends "buttonsOn" to the same state machine.
		/// </summary>
		public virtual   void panelForm_ButtonsOn()
		{
			Evtero.Scene.V3.ControlNode __temp_stmt21 = this.panelForm;
			Evtero.Fsm.BaseState __temp_stmt22 = __temp_stmt21.StateMachine;
			Evtero.Events.Event __temp_stmt23 = new global::Evtero.Events.ParamEvent<string>(((string) ("buttonsOn") ));
			__temp_stmt22.SendEvent(__temp_stmt23);
		}
		
		
		/// <summary>
		/// Stores the path sceneTopPanel.object in __meta__ in the same nested layout as the other
		/// views.
		/// </summary>
		static SceneTopPanelView()
		{
			object __temp_meta17 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/FastPurchase/sceneTopPanel.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.fastPurchase.SceneTopPanelView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta17}, new int[]{}, new double[]{});
		}
		
	}
}
