/*
 * Wires eleven sound cues of the collectRingPoints scene to public fields. For each named control
 * node it stores the node and the first SoundPlayerNode found beneath it. initializeComponents
 * repeats one lookup pattern in a fixed sequence: five announcer rings, tooltip opening and
 * closing, ring achieved glow and text, crown shine and crown growing, and then the base call.
 * Each block has its own locals and list, so no results carry over between cues. Every cue node
 * must exist and hold at least one SoundPlayerNode, or initialization throws at that block and the
 * later fields stay unset.
 */
using System;
using System.Collections.Generic;

using sydenor.common.ui;

namespace heat.views.ext.rings.collectRingPoints
{
	using System.Collections.Generic;
	public class SoundsView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static new object __meta__;
		static SoundsView()
		{
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/CollectRingPoints/sounds.object"})}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		public SoundsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager){
		}
		public override void initializeComponents()
		{
			// Each cue's control node is looked up by id on the root scene object, independently
			// of the other cues.
			sndAnnouncerRing1 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndAnnouncerRing1");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp103 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select112 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			// Both locals point to this one new list; it is passed to FindByType below and read
			// again at index 0.
			__temp_tmp103 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select112 = __temp_tmp103;
			// The search starts from the cue node, not the root; a null sndAnnouncerRing1 throws
			// NullReferenceException here.
			this.sndAnnouncerRing1.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select112);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt113 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select112 == null))
			{
				__temp_stmt113 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt113 = __temp_select112;
			}
			// Index 0 keeps the first match. For example, two players under the node leave the
			// first listed one in the field, while zero players throw ArgumentOutOfRangeException
			// before ring 2 is wired.
			this.sndAnnouncerRing1Sound = __temp_stmt113[0];
			// Ring 2 uses the same steps with its own fresh list, so matches from ring 1 cannot
			// appear in it.
			sndAnnouncerRing2 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndAnnouncerRing2");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp114 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select115 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp114 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select115 = __temp_tmp114;
			this.sndAnnouncerRing2.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select115);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt116 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select115 == null))
			{
				__temp_stmt116 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt116 = __temp_select115;
			}
			// The same precondition holds: sndAnnouncerRing2 needs at least one SoundPlayerNode
			// beneath it.
			this.sndAnnouncerRing2Sound = __temp_stmt116[0];
			// The third announcer cue follows, with the same lookup, list and index-0 steps.
			sndAnnouncerRing3 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndAnnouncerRing3");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp117 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select118 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp117 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select118 = __temp_tmp117;
			this.sndAnnouncerRing3.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select118);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt119 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select118 == null))
			{
				__temp_stmt119 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt119 = __temp_select118;
			}
			// If this line throws, rings 4 and 5 and every later cue keep their default null
			// values.
			this.sndAnnouncerRing3Sound = __temp_stmt119[0];
			// The fourth announcer cue; only the id string and the target fields differ from the
			// earlier blocks.
			sndAnnouncerRing4 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndAnnouncerRing4");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp120 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select121 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp120 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select121 = __temp_tmp120;
			this.sndAnnouncerRing4.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select121);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt122 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select121 == null))
			{
				__temp_stmt122 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt122 = __temp_select121;
			}
			// Keeps the first SoundPlayerNode under sndAnnouncerRing4.
			this.sndAnnouncerRing4Sound = __temp_stmt122[0];
			// The last announcer cue; the ring ids run from 1 to 5 with no gaps.
			sndAnnouncerRing5 = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndAnnouncerRing5");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp123 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select124 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp123 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select124 = __temp_tmp123;
			this.sndAnnouncerRing5.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select124);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt125 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select124 == null))
			{
				__temp_stmt125 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt125 = __temp_select124;
			}
			// After this assignment, all five announcer sound fields are set, provided no earlier
			// block threw.
			this.sndAnnouncerRing5Sound = __temp_stmt125[0];
			// Tooltip cues come next. Opening and closing are separate nodes with separate
			// players, not one player reused for both.
			sndProgressTooltipOpening = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndProgressTooltipOpening");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp126 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select127 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp126 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select127 = __temp_tmp126;
			this.sndProgressTooltipOpening.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select127);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt128 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select127 == null))
			{
				__temp_stmt128 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt128 = __temp_select127;
			}
			// Keeps the first player found under the opening node; any others there are ignored.
			this.sndProgressTooltipOpeningSound = __temp_stmt128[0];
			// The closing tooltip cue, resolved the same way as the opening one.
			sndProgressTooltipClosing = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndProgressTooltipClosing");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp129 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select130 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp129 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select130 = __temp_tmp129;
			this.sndProgressTooltipClosing.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select130);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt131 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select130 == null))
			{
				__temp_stmt131 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt131 = __temp_select130;
			}
			// An empty match list for the closing node throws here, so the ring achieved and crown
			// cues are left unset.
			this.sndProgressTooltipClosingSound = __temp_stmt131[0];
			// The ring achieved glow cue; it is resolved on the root scene object like every other
			// cue.
			sndRingAchievedGlowing = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndRingAchievedGlowing");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp132 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select133 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp132 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select133 = __temp_tmp132;
			this.sndRingAchievedGlowing.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select133);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt134 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select133 == null))
			{
				__temp_stmt134 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt134 = __temp_select133;
			}
			// The glow sound field receives the first match from this block's own list.
			this.sndRingAchievedGlowingSound = __temp_stmt134[0];
			// The ring achieved text cue comes after the glow cue in the fixed sequence.
			sndRingAchievedText = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndRingAchievedText");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp135 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select136 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp135 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select136 = __temp_tmp135;
			this.sndRingAchievedText.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select136);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt137 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select136 == null))
			{
				__temp_stmt137 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt137 = __temp_select136;
			}
			// Index 0 again: exactly one player under sndRingAchievedText gives that player, and
			// none throws.
			this.sndRingAchievedTextSound = __temp_stmt137[0];
			// The crown shine cue; the crown cues are the last two blocks.
			sndCrownShine = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndCrownShine");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp138 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select139 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp138 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select139 = __temp_tmp138;
			this.sndCrownShine.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select139);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt140 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select139 == null))
			{
				__temp_stmt140 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt140 = __temp_select139;
			}
			// Keeps the first SoundPlayerNode beneath sndCrownShine.
			this.sndCrownShineSound = __temp_stmt140[0];
			// The crown growing cue, the eleventh and final block.
			sndCrownGrowing = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(@"sndCrownGrowing");
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_tmp141 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_select142 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			__temp_tmp141 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			__temp_select142 = __temp_tmp141;
			this.sndCrownGrowing.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_select142);
			List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt143 = default(List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_select142 == null))
			{
				__temp_stmt143 = new List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else
			{
				__temp_stmt143 = __temp_select142;
			}
			// The last field to be assigned; reaching this line means every cue node had at least
			// one player.
			this.sndCrownGrowingSound = __temp_stmt143[0];
			// The base call runs only after all twenty-two fields are filled, so they are already
			// set while it runs.
			base.initializeComponents();
		}
		/// <summary>
		/// Each control node field is paired with a Sound field that holds the first
		/// SoundPlayerNode under it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode sndAnnouncerRing1;
		public Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRing1Sound;
		public Evtero.Scene.V3.ControlNode sndAnnouncerRing2;
		public Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRing2Sound;
		public Evtero.Scene.V3.ControlNode sndAnnouncerRing3;
		public Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRing3Sound;
		public Evtero.Scene.V3.ControlNode sndAnnouncerRing4;
		public Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRing4Sound;
		public Evtero.Scene.V3.ControlNode sndAnnouncerRing5;
		public Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRing5Sound;
		public Evtero.Scene.V3.ControlNode sndProgressTooltipOpening;
		public Evtero.Scene.V3.SoundPlayerNode sndProgressTooltipOpeningSound;
		public Evtero.Scene.V3.ControlNode sndProgressTooltipClosing;
		public Evtero.Scene.V3.SoundPlayerNode sndProgressTooltipClosingSound;
		public Evtero.Scene.V3.ControlNode sndRingAchievedGlowing;
		public Evtero.Scene.V3.SoundPlayerNode sndRingAchievedGlowingSound;
		public Evtero.Scene.V3.ControlNode sndRingAchievedText;
		public Evtero.Scene.V3.SoundPlayerNode sndRingAchievedTextSound;
		public Evtero.Scene.V3.ControlNode sndCrownShine;
		public Evtero.Scene.V3.SoundPlayerNode sndCrownShineSound;
		public Evtero.Scene.V3.ControlNode sndCrownGrowing;
		public Evtero.Scene.V3.SoundPlayerNode sndCrownGrowingSound;
	} // end SoundsView
}
