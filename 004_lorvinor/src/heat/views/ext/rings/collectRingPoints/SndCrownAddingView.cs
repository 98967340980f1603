/*
 * Locates the sndCrownAdding control node and the first SoundPlayerNode beneath it, and keeps both
 * in public fields for callers to use. initializeComponents finds the node by id, gathers
 * SoundPlayerNode matches into a new list, keeps element 0 and only then calls the base method.
 */
using System;
using System.Collections.Generic;

using sydenor.common.ui;

namespace heat.views.ext.rings.collectRingPoints
{
	using System.Collections.Generic;
	public class SndCrownAddingView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static new object __meta__;
		static SndCrownAddingView()
		{
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/CollectRingPoints/sndCrownAdding.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		public SndCrownAddingView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		public override void initializeComponents()
		{
			sndCrownAdding = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndCrownAdding");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp103 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select112 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			// One new list is created and aliased. FindByType receives it, and the match is read
			// back from that same list, not from a return value.
			__temp_tmp103 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select112 = __temp_tmp103;
			// The search starts from the cue node rather than the scene root, so a null node from
			// the lookup above throws NullReferenceException here.
			this.sndCrownAdding.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select112);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt113 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select112 == null))
			{
				__temp_stmt113 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt113 = __temp_select112;
			}
			// Requires at least one match: an empty list throws ArgumentOutOfRangeException on
			// index 0, and with two or more matches only the first one listed is kept.
			this.sndCrownAddingSound = __temp_stmt113[0];
			base.initializeComponents();
		}
		public Evtero.Scene.V3.ControlNode sndCrownAdding;
		public Evtero.Scene.V3.SoundPlayerNode sndCrownAddingSound;
	} // end SndCrownAddingView
}
