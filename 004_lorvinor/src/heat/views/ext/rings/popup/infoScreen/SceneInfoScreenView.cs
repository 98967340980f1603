/*
 * Binds a popup scene to typed fields and forwards named events to the state machines of its
 * nodes. The static constructor records the scene path in __meta__. initializeComponents resolves
 * popupInfoScreen under the root scene object and then finds the three buttons inside
 * popupInfoScreen. The event methods need that to have run first, because each one dereferences
 * one of those fields. Each event method wraps a fixed name in a new ParamEvent<string> and sends
 * it to the state machine of one node.
 */
using System;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
using sydenor.common.ui;
using Evtero.Fsm;
using hxautofac;
using Evtero.Events;

namespace heat.views.ext.rings.popup.infoScreen
{
	public partial class SceneInfoScreenView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		static SceneInfoScreenView()
		{
			 
			{
						// The scene path string is wrapped in two nested DynamicObject instances,
						// and the outer one becomes the class-wide __meta__ value.
						global::Array<object> metaFields = new global::Array<object>(new object[]{"Ext/Rings/Popup/InfoScreen/sceneInfoScreen.object"});
				object metaArgsData = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{metaFields}, new int[]{}, new double[]{});
				SceneInfoScreenView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{metaArgsData}, new int[]{}, new double[]{});
			}
		}
		public static object __meta__;
		
		public SceneInfoScreenView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		public override void  initializeComponents()
		{
			string sceneObjPath = @"popupInfoScreen";
			this.popupInfoScreen = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(sceneObjPath);
			string sceneObjPath1 = @"btnClose";
			// The buttons are searched for inside popupInfoScreen, not the root, so
			// popupInfoScreen must be assigned first; if that lookup yielded null, this call
			// throws a NullReferenceException.
			this.btnClose = this.popupInfoScreen.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(sceneObjPath1);
			string sceneObjPath2 = @"btnNext";
			this.btnNext = this.popupInfoScreen.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(sceneObjPath2);
			string sceneObjPath3 = @"btnBack";
			this.btnBack = this.popupInfoScreen.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(sceneObjPath3);
			{
				// The base call comes after every lookup, so all four fields are already assigned
				// when it runs.
				base.initializeComponents();
			}
		}
		
		public virtual void  popupInfoScreen_EmptyPopup()
		{
			{
				this.popupInfoScreen.StateMachine.SendEvent(new ParamEvent<string>(@"empty_popup"));
			}
		}
		
		public virtual void  popupInfoScreen_ShowPopup()
		{
			{
				this.popupInfoScreen.StateMachine.SendEvent(new ParamEvent<string>(@"show_popup"));
			}
		}
		
		public virtual void  popupInfoScreen_MoveToPage2()
		{
			{
				this.popupInfoScreen.StateMachine.SendEvent(new ParamEvent<string>(@"move_to_page2"));
			}
		}
		
		public virtual void  popupInfoScreen_MoveToPage1()
		{
			{
				this.popupInfoScreen.StateMachine.SendEvent(new ParamEvent<string>(@"move_to_page1"));
			}
		}
		
		public virtual void  popupInfoScreen_HidePopup()
		{
			{
				this.popupInfoScreen.StateMachine.SendEvent(new ParamEvent<string>(@"hide_popup"));
			}
		}
		
		public virtual void  btnClose_Up()
		{
			{
				// All three button methods send the same "up" name, but each goes to a different
				// button's own state machine.
				this.btnClose.StateMachine.SendEvent(new ParamEvent<string>(@"up"));
			}
		}
		
		public virtual void  btnNext_Up()
		{
			{
				this.btnNext.StateMachine.SendEvent(new ParamEvent<string>(@"up"));
			}
		}
		
		public virtual void  btnBack_Up()
		{
			{
				this.btnBack.StateMachine.SendEvent(new ParamEvent<string>(@"up"));
			}
		}
		/// <summary>
		/// Within this class these public fields are assigned only in initializeComponents.
		/// </summary>
		public Evtero.Scene.V3.ControlNode popupInfoScreen;
		public Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		public Evtero.Scene.V3.Widgets.ButtonNode btnNext;
		public Evtero.Scene.V3.Widgets.ButtonNode btnBack;
	}
}
