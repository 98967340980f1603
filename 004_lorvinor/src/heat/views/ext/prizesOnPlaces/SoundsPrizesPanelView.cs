/*
 * Wraps the sound scene Ext/PrizesOnPlaces/soundsPrizesPanel.object as a UIControl. For each of
 * two control nodes found by id in the scene, it keeps both the node and the first SoundPlayerNode
 * collected beneath it. initializeComponents handles the appear pair and then the disappear pair
 * with identical steps, and only then runs the base initialization.
 */
using System;
using System.Collections.Generic;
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
	public class SoundsPrizesPanelView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public static object __meta__;
		public global::Evtero.Scene.V3.ControlNode sndPrizesPopupAppears;
		
		/// <summary>
		/// Entry 0 of the SoundPlayerNode list collected under sndPrizesPopupAppears.
		/// </summary>
		public global::Evtero.Scene.V3.SoundPlayerNode sndPrizesPopupAppearsSound;
		
		public global::Evtero.Scene.V3.ControlNode sndPrizesPopupDisappears;
		
		/// <summary>
		/// Entry 0 of the SoundPlayerNode list collected under sndPrizesPopupDisappears.
		/// </summary>
		public global::Evtero.Scene.V3.SoundPlayerNode sndPrizesPopupDisappearsSound;
		
		static SoundsPrizesPanelView()
		{
			object resourceMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/PrizesOnPlaces/soundsPrizesPanel.object"})}, new int[]{}, new double[]{});
			heat.views.ext.prizesOnPlaces.SoundsPrizesPanelView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{resourceMeta}, new int[]{}, new double[]{});
		}
		
		
		public SoundsPrizesPanelView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
				base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void  initializeComponents()
		{
			string rootObj = "sndPrizesPopupAppears";
			this.sndPrizesPopupAppears = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(rootObj);
			global::Evtero.Scene.V3.ControlNode foundNode = this.sndPrizesPopupAppears;
			// Each pair gets its own new list, so sounds found under one control never mix into
			// the other's result.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> target = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> foundNodes = target;
			foundNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(foundNodes);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> target1 = null;
			// target1 ends up as the same list that FindByType filled.
			if (( foundNodes == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) )) 
			{
				target1 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				target1 = foundNodes;
			}
			
			// Needs at least one SoundPlayerNode under sndPrizesPopupAppears. An empty list makes
			// this index throw ArgumentOutOfRangeException, which leaves both disappear fields
			// unset and skips base initialization.
			this.sndPrizesPopupAppearsSound = target1[0];
			string rootObj1 = "sndPrizesPopupDisappears";
			// Searched from the scene root like the first control, not beneath it.
			this.sndPrizesPopupDisappears = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(rootObj1);
			global::Evtero.Scene.V3.ControlNode foundNode1 = this.sndPrizesPopupDisappears;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> target2 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> foundNodes1 = target2;
			foundNode1.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(foundNodes1);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> target3 = null;
			if (( foundNodes1 == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) )) 
			{
				target3 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				target3 = foundNodes1;
			}
			
			// The same requirement of at least one sound node applies to the disappear control.
			this.sndPrizesPopupDisappearsSound = target3[0];
			// Runs only after all four fields have been assigned.
			base.initializeComponents();
		}
	}
}
