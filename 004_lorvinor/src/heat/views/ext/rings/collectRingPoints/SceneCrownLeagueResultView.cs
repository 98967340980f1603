/*
 * Binds a view to the crownItem node of the sceneCrownLeagueResult resource and drives that node's
 * state machine. The static constructor stores the resource path in __meta__. initializeComponents
 * finds crownItem by id. Each crownItem_ method then sends one named string event to the node's
 * state machine, so these methods may only be called after initialization has set the field.
 */
using System;

using sydenor.common.ui;

namespace heat.views.ext.rings.collectRingPoints
{
	public class SceneCrownLeagueResultView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		/// <summary>
		/// The new modifier hides any inherited __meta__, so this class keeps its own value.
		/// </summary>
		public static new object __meta__;
		static SceneCrownLeagueResultView()
		{
			// Nested DynamicObject keyed by fixed integer ids; the innermost value is a
			// one-element array holding this view's scene resource path.
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/CollectRingPoints/sceneCrownLeagueResult.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		public SceneCrownLeagueResultView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		public override void initializeComponents()
		{
			crownItem = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"crownItem");
			// The lookup runs before the base call, so crownItem is already assigned while the
			// base method runs.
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
			Evtero.Fsm.BaseState __temp_stmt110 = default(Evtero.Fsm.BaseState);
			__temp_stmt110 = this.crownItem.StateMachine;
			__temp_stmt110.SendEvent(new Evtero.Events.ParamEvent<string>(@"crown_flying"));
		}
		public virtual void crownItem_CrownHide()
		{
			Evtero.Fsm.BaseState __temp_stmt112 = default(Evtero.Fsm.BaseState);
			__temp_stmt112 = this.crownItem.StateMachine;
			__temp_stmt112.SendEvent(new Evtero.Events.ParamEvent<string>(@"crown_hide"));
		}
	} // end SceneCrownLeagueResultView
}
