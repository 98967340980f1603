/*
 * Binds the collect-all scene's root control and its coin text node to fields, and lets callers
 * send the empty or start event to the root's state machine. initializeComponents must run before
 * either event method, because both methods read collectAll.
 */
using System;
using sydenor.common.ui;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using hxautofac;
using Evtero.Utils;
using Evtero.Events;

namespace heat.views.ext.social
{
	public class SceneCollectAllView : UIControl, IInjectable
	{
		public static object __meta__;
		public ControlNode collectAll;
		public BitmapTextNode txtCoins;
		
		static SceneCollectAllView()
		{
			// Uses the same nesting as the other views, with the asset path in a one-element array
			// wrapped in two DynamicObjects keyed by integers.
			haxe.lang.DynamicObject _hx_o = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneCollectAll.object"})}, new int[]{}, new double[]{});
			SceneCollectAllView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_hx_o}, new int[]{}, new double[]{});
		}
	
	
		public SceneCollectAllView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void initializeComponents()
		{
			string collectAllName = "collectAll";
			this.collectAll = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(collectAllName);
			string txtCoinsName = "txtCoins";
			// The search scope is collectAll, so this line relies on the lookup above it.
			this.txtCoins = this.collectAll.FindById<global::Evtero.Scene.V3.BitmapTextNode>(txtCoinsName);
			base.initializeComponents();
		}
		
		
		public virtual void collectAll_Empty()
		{
			this.collectAll.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		public virtual void collectAll_Start()
		{
			this.collectAll.StateMachine.SendEvent(new global::Evtero.Events.ParamEvent<string>("start"));
		}
	}
}
