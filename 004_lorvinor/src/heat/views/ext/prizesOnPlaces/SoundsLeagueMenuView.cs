/*
 * Wraps the sound scene Ext/PrizesOnPlaces/soundsLeagueMenu.object as a UIControl. It resolves one
 * control node by id and takes the first SoundPlayerNode collected beneath that node. Both fields
 * are set only once initializeComponents has run.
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
	public class SoundsLeagueMenuView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public static object __meta__;
		public global::Evtero.Scene.V3.ControlNode sndLeagueMenuAppearance;
		
		/// <summary>
		/// Holds entry 0 of the list that FindByType filled from beneath sndLeagueMenuAppearance.
		/// </summary>
		public global::Evtero.Scene.V3.SoundPlayerNode sndLeagueMenuAppearanceSound;
		
		static SoundsLeagueMenuView()
		{
			object resourceMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/PrizesOnPlaces/soundsLeagueMenu.object"})}, new int[]{}, new double[]{});
			heat.views.ext.prizesOnPlaces.SoundsLeagueMenuView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{resourceMeta}, new int[]{}, new double[]{});
		}
		
		
		public SoundsLeagueMenuView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : 
				base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void  initializeComponents()
		{
			string rootObj = "sndLeagueMenuAppearance";
			this.sndLeagueMenuAppearance = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(rootObj);
			global::Evtero.Scene.V3.ControlNode foundNode = this.sndLeagueMenuAppearance;
			// FindByType receives an empty list to collect SoundPlayerNodes into, rather than
			// returning a new collection.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> target = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> foundNodes = target;
			foundNode.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(foundNodes);
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> target1 = null;
			// foundNodes refers to the list created just above, so target1 ends up as that same
			// list filled by FindByType.
			if (( foundNodes == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) )) 
			{
				target1 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				target1 = foundNodes;
			}
			
			// Index 0 requires at least one SoundPlayerNode under the control. If none are found,
			// List indexing throws ArgumentOutOfRangeException and the base initialization below
			// is never reached.
			this.sndLeagueMenuAppearanceSound = target1[0];
			base.initializeComponents();
		}
	}
}
