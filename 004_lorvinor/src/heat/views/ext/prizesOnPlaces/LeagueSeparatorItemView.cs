/*
 * Wraps the scene resource Ext/PrizesOnPlaces/leagueSeparatorItem.object as a UIControl and
 * exposes its root control node. The static constructor records the resource path in __meta__, and
 * the constructor hands the scene root and content manager to the base. initializeComponents then
 * resolves the single node by id.
 */
using System;
using Evtero.Components;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Graphics;
using Evtero.Scene.V3;
using Evtero.Utils;
using hxautofac;
using haxe.lang;

namespace heat.views.ext.prizesOnPlaces
{
	public class LeagueSeparatorItemView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public static object __meta__;
		/// <summary>
		/// Stays null until initializeComponents has run.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode leagueSeparatorItem;
		
		static LeagueSeparatorItemView()
		{
			object resourceMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/PrizesOnPlaces/leagueSeparatorItem.object"})}, new int[]{}, new double[]{});
			heat.views.ext.prizesOnPlaces.LeagueSeparatorItemView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{resourceMeta}, new int[]{}, new double[]{});
		}
		
		
		public LeagueSeparatorItemView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
				base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void  initializeComponents()
		{
			string rootObj = "leagueSeparatorItem";
			this.leagueSeparatorItem = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(rootObj);
			// The lookup comes before the base call, so the field is already set when base
			// initialization runs.
			base.initializeComponents();
		}
	}
}
