/*
 * Finds two sound player nodes in the tooltip layout, one under the appears node and one under the
 * disappears node, and keeps each in a field. Unlike the other views, it has no event methods.
 * initializeComponents finds the two control nodes by id, then searches each one by type,
 * collecting sound players into a fresh list and keeping only the first match.
 */
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using System;
using System.Collections.Generic;
using hxautofac;

namespace heat.views.ext.social {
	public class SoundsLiveTooltipView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable {
		
		public static object __meta__;
		
		public global::Evtero.Scene.V3.ControlNode sndLiveTooltipAppears;
		
		public global::Evtero.Scene.V3.SoundPlayerNode sndLiveTooltipAppearsSound;
		
		public global::Evtero.Scene.V3.ControlNode sndLiveTooltipDisappears;
		
		public global::Evtero.Scene.V3.SoundPlayerNode sndLiveTooltipDisappearsSound;
		
		
		static SoundsLiveTooltipView() {
			object layout = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/soundsLiveTooltip.object"})}, new int[]{}, new double[]{});
			global::heat.views.ext.social.SoundsLiveTooltipView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{layout}, new int[]{}, new double[]{});
		}
		
		
		public SoundsLiveTooltipView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager) {
		}
		
		
		public override void initializeComponents() {
			this.sndLiveTooltipAppears = base._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndLiveTooltipAppears");
			// A fresh list per search; FindByType fills it through the ICollection interface
			// instead of returning results.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> appearsSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			this.sndLiveTooltipAppears.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>)(appearsSounds)));
			// Takes index 0: if no SoundPlayerNode lies beneath sndLiveTooltipAppears, the List
			// indexer throws ArgumentOutOfRangeException. If there are several, only the first
			// added is kept, e.g. two players found gives Count 2 and the second is ignored.
			this.sndLiveTooltipAppearsSound = appearsSounds[0];
			this.sndLiveTooltipDisappears = base._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("sndLiveTooltipDisappears");
			// A separate list, so players found under the disappears node cannot mix with those
			// already collected for appears.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> disappearsSounds = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			this.sndLiveTooltipDisappears.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>)(disappearsSounds)));
			// Same index-0 rule as above: an empty result throws here.
			this.sndLiveTooltipDisappearsSound = disappearsSounds[0];
			// Called after both sound fields are set.
			base.initializeComponents();
		}
		
	}
}
