/*
 * Wires the two sound cues of the Sounds unlocked popup, the popup background and chips adding, to
 * public fields. For each cue, initializeComponents finds the control node by id, collects
 * SoundPlayerNode matches beneath it into a new list and stores element 0. The background cue is
 * resolved first, and the base method is called only after both pairs are set.
 */
using System;
using System.Collections.Generic;

using sydenor.common.ui;

namespace heat.views.ext.rings.sounds
{
	using System.Collections.Generic;
	public class SoundsUnlokedPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static new object __meta__;
		static SoundsUnlokedPopupView()
		{
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/Sounds/soundsUnlokedPopup.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		public SoundsUnlokedPopupView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		public override void initializeComponents()
		{
			// The background cue node is looked up on the root scene object; if it is null, the
			// FindByType call below throws NullReferenceException.
			sndUnlockPopupBg = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndUnlockPopupBg");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp103 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select112 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			// A new list for this cue only; FindByType receives it, and the code reads it back at
			// index 0.
			__temp_tmp103 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select112 = __temp_tmp103;
			this.sndUnlockPopupBg.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select112);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt113 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select112 == null))
			{
				__temp_stmt113 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt113 = __temp_select112;
			}
			// The background node needs at least one SoundPlayerNode; with none, index 0 throws
			// and the chips fields stay unset.
			this.sndUnlockPopupBgSound = __temp_stmt113[0];
			// The chips adding cue follows the same pattern with separate locals.
			sndChipsAdding = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndChipsAdding");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp114 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select115 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp114 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select115 = __temp_tmp114;
			this.sndChipsAdding.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select115);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt116 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select115 == null))
			{
				__temp_stmt116 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt116 = __temp_select115;
			}
			// With several players under sndChipsAdding, only the first one listed is stored here.
			this.sndChipsAddingSound = __temp_stmt116[0];
			// Runs after both sound fields are assigned, so they are already set while the base
			// method runs.
			base.initializeComponents();
		}
		/// <summary>
		/// Each control node field is paired with a Sound field holding the first player found
		/// beneath it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode sndUnlockPopupBg;
		public Evtero.Scene.V3.SoundPlayerNode sndUnlockPopupBgSound;
		public Evtero.Scene.V3.ControlNode sndChipsAdding;
		public Evtero.Scene.V3.SoundPlayerNode sndChipsAddingSound;
	} // end SoundsUnlokedPopupView
}
