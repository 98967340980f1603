/*
 * Binds a view to the crownItem node of the sceneCrown resource. initializeComponents finds the
 * node by id. The two crownItem_ methods each read the node's StateMachine at call time and send
 * it a ParamEvent carrying an event name; this view has no hide event.
 */
using System;

using sydenor.common.ui;

namespace heat.views.ext.rings.collectRingPoints
{
	public class SceneCrownView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static new object __meta__;
		static SceneCrownView()
		{
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/CollectRingPoints/sceneCrown.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		public SceneCrownView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		public override void initializeComponents()
		{
			// Every crownItem_ method dereferences this field, so a null result here makes those
			// calls throw NullReferenceException.
			crownItem = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"crownItem");
			base.initializeComponents();
		}
		public Evtero.Scene.V3.ControlNode crownItem;
		public virtual void crownItem_CrownDefault()
		{
			Evtero.Fsm.BaseState __temp_stmt108 = default(Evtero.Fsm.BaseState);
			__temp_stmt108 = this.crownItem.StateMachine;
			__temp_stmt108.SendEvent(new Evtero.Events.ParamEvent<string>(@"crown_default"));
		}
		public virtual void crownItem_CrownFlying()
		{
			// A fresh event object is built per call, so repeated calls send separate events.
			Evtero.Fsm.BaseState __temp_stmt110 = default(Evtero.Fsm.BaseState);
			__temp_stmt110 = this.crownItem.StateMachine;
			__temp_stmt110.SendEvent(new Evtero.Events.ParamEvent<string>(@"crown_flying"));
		}
	} // end SceneCrownView
}
