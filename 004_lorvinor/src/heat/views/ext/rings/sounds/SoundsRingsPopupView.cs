/*
 * Finds ten sound-holding nodes in the scene and keeps, for each, both the control node and the
 * first SoundPlayerNode found inside it. The static constructor stores the layout resource path in
 * __meta__. Every lookup in initializeComponents starts from the root scene object. Each pair is
 * resolved with FindById followed by findFirstSound on the node just found. This view defines no
 * event methods; callers use the stored SoundPlayerNode fields once initializeComponents has run.
 */
using System;
using System.Collections.Generic;
using Evtero.Scene.V3;
using Evtero.Content;
using sydenor.common.ui;
using haxe.lang;

namespace heat.views.ext.rings.sounds
{
	public class SoundsRingsPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		static SoundsRingsPopupView()
		{
			// As in the other views, the inner object holds only the path array, and the outer
			// object wrapping it becomes __meta__.
			object metaObj = new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Rings/Sounds/soundsRingsPopup.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.rings.sounds.SoundsRingsPopupView.__meta__ = new DynamicObject(new int[]{5541879}, new object[]{metaObj}, new int[]{}, new double[]{});
		}

		/// <summary>
		/// Fields come in pairs: each ControlNode named X is followed by XSound, the
		/// SoundPlayerNode taken from it by findFirstSound.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode sndRingsPopupBackground;
		public global::Evtero.Scene.V3.SoundPlayerNode sndRingsPopupBackgroundSound;
		public global::Evtero.Scene.V3.ControlNode sndScreesTransition;
		public global::Evtero.Scene.V3.SoundPlayerNode sndScreesTransitionSound;
		public global::Evtero.Scene.V3.ControlNode sndRingStoryOpening;
		public global::Evtero.Scene.V3.SoundPlayerNode sndRingStoryOpeningSound;
		public global::Evtero.Scene.V3.ControlNode sndRingStoryClosing;
		public global::Evtero.Scene.V3.SoundPlayerNode sndRingStoryClosingSound;
		public global::Evtero.Scene.V3.ControlNode sndRingUnlockedOpening;
		public global::Evtero.Scene.V3.SoundPlayerNode sndRingUnlockedOpeningSound;
		public global::Evtero.Scene.V3.ControlNode sndAnnouncerRingUnlocked1;
		public global::Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRingUnlocked1Sound;
		public global::Evtero.Scene.V3.ControlNode sndAnnouncerRingUnlocked2;
		public global::Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRingUnlocked2Sound;
		public global::Evtero.Scene.V3.ControlNode sndAnnouncerRingUnlocked3;
		public global::Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRingUnlocked3Sound;
		public global::Evtero.Scene.V3.ControlNode sndAnnouncerRingUnlocked4;
		public global::Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRingUnlocked4Sound;
		public global::Evtero.Scene.V3.ControlNode sndAnnouncerRingUnlocked5;
		public global::Evtero.Scene.V3.SoundPlayerNode sndAnnouncerRingUnlocked5Sound;
		public SoundsRingsPopupView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		/// <summary>
		/// Fills a fresh list through FindByType and returns element 0, so the result is whichever
		/// SoundPlayerNode FindByType adds first. If a node holds none, the list stays empty and
		/// sounds[0] throws ArgumentOutOfRangeException. That stops initializeComponents part way
		/// through and leaves the later fields unset. Because the list is new on each call, results
		/// from different nodes never mix.
		/// </summary>
		private static global::Evtero.Scene.V3.SoundPlayerNode findFirstSound(global::Evtero.Scene.V3.ControlNode node)
		{
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> sounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			node.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(sounds);
			return sounds[0];
		}

		public override void initializeComponents()
		{
			// findFirstSound reads the node found just before it, so each Sound line must stay
			// after its FindById line. For example, sndRingsPopupBackgroundSound depends on
			// sndRingsPopupBackground having been assigned.
			this.sndRingsPopupBackground = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndRingsPopupBackground");
			this.sndRingsPopupBackgroundSound = findFirstSound(this.sndRingsPopupBackground);
			this.sndScreesTransition = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndScreesTransition");
			this.sndScreesTransitionSound = findFirstSound(this.sndScreesTransition);
			this.sndRingStoryOpening = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndRingStoryOpening");
			this.sndRingStoryOpeningSound = findFirstSound(this.sndRingStoryOpening);
			this.sndRingStoryClosing = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndRingStoryClosing");
			this.sndRingStoryClosingSound = findFirstSound(this.sndRingStoryClosing);
			this.sndRingUnlockedOpening = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndRingUnlockedOpening");
			this.sndRingUnlockedOpeningSound = findFirstSound(this.sndRingUnlockedOpening);
			// The five announcer pairs differ only in the trailing digit, 1 to 5, which appears in
			// both the id and the field names.
			this.sndAnnouncerRingUnlocked1 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndAnnouncerRingUnlocked1");
			this.sndAnnouncerRingUnlocked1Sound = findFirstSound(this.sndAnnouncerRingUnlocked1);
			this.sndAnnouncerRingUnlocked2 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndAnnouncerRingUnlocked2");
			this.sndAnnouncerRingUnlocked2Sound = findFirstSound(this.sndAnnouncerRingUnlocked2);
			this.sndAnnouncerRingUnlocked3 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndAnnouncerRingUnlocked3");
			this.sndAnnouncerRingUnlocked3Sound = findFirstSound(this.sndAnnouncerRingUnlocked3);
			this.sndAnnouncerRingUnlocked4 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndAnnouncerRingUnlocked4");
			this.sndAnnouncerRingUnlocked4Sound = findFirstSound(this.sndAnnouncerRingUnlocked4);
			this.sndAnnouncerRingUnlocked5 = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndAnnouncerRingUnlocked5");
			this.sndAnnouncerRingUnlocked5Sound = findFirstSound(this.sndAnnouncerRingUnlocked5);
			// Reached only if all ten lookups and all ten sound searches completed without
			// throwing.
			base.initializeComponents();
		}

		public static object __meta__;
	}
}
