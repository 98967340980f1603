/*
 * Wires the two sound cues of the Sounds info screen popup, opening and transition, to public
 * fields. For each cue, initializeComponents finds the control node by id on the root scene
 * object, collects SoundPlayerNode matches under it into a fresh list and keeps the first one. The
 * opening cue is resolved before the transition cue, and the base method runs last.
 */
using System;
using System.Collections.Generic;

using sydenor.common.ui;

namespace heat.views.ext.rings.sounds
{
	using System.Collections.Generic;
	public class SoundsInfoScreenPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static new object __meta__;
		static SoundsInfoScreenPopupView()
		{
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/Sounds/soundsInfoScreenPopup.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		public SoundsInfoScreenPopupView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		public override void initializeComponents()
		{
			// Looked up on the root scene object; the transition lookup below does not depend on
			// this result.
			sndInfoScreenOpening = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndInfoScreenOpening");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp103 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select112 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			// Both locals alias this one new list, which FindByType receives and which index 0
			// reads afterwards.
			__temp_tmp103 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select112 = __temp_tmp103;
			this.sndInfoScreenOpening.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select112);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt113 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select112 == null))
			{
				__temp_stmt113 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt113 = __temp_select112;
			}
			// Throws ArgumentOutOfRangeException if no player sits under the opening node; the
			// transition fields then stay null.
			this.sndInfoScreenOpeningSound = __temp_stmt113[0];
			// The transition cue repeats the steps with its own list, so the opening cue's matches
			// cannot appear in it.
			sndInfoScreenTransition = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndInfoScreenTransition");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp114 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select115 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp114 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select115 = __temp_tmp114;
			this.sndInfoScreenTransition.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select115);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt116 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select115 == null))
			{
				__temp_stmt116 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt116 = __temp_select115;
			}
			// Takes the first match only, for example the first of two players under the
			// transition node.
			this.sndInfoScreenTransitionSound = __temp_stmt116[0];
			// Both cue pairs are set before the base call runs.
			base.initializeComponents();
		}
		/// <summary>
		/// Each Sound field holds the first SoundPlayerNode found under the control node declared
		/// just before it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode sndInfoScreenOpening;
		public Evtero.Scene.V3.SoundPlayerNode sndInfoScreenOpeningSound;
		public Evtero.Scene.V3.ControlNode sndInfoScreenTransition;
		public Evtero.Scene.V3.SoundPlayerNode sndInfoScreenTransitionSound;
	} // end SoundsInfoScreenPopupView
}
