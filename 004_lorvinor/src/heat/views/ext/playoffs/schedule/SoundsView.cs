/*
 * For each of four sound groups, this finds a ControlNode by id under the scene root and keeps the
 * first SoundPlayerNode found beneath it, so callers get both the group node and its player.
 * initializeComponents repeats one pattern four times: look up the group, fill a new list through
 * FindByType, then take element 0. Each group field must be set before its sound field, because
 * the search starts from the group node just assigned.
 */
using Autofac;
using Evtero;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Utils;
using haxe.lang;
using hxautofac;
using sydenor.common;
using sydenor.common.ui;
using System;
namespace heat.views.ext.playoffs.schedule{
	public class SoundsView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		public SoundsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager):base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )){
		}
		
		/// <summary>
		/// Every group must hold at least one SoundPlayerNode, because indexing [0] on an empty
		/// list throws ArgumentOutOfRangeException and stops the method before
		/// base.initializeComponents. For example, if sndMoreInfoScreen holds none,
		/// sndFirstAppearanceSound and sndMoreInfoScreenEnterSound are set, but the last two sound
		/// fields stay null.
		/// </summary>
		public override void  initializeComponents(){
			string __temp_id794 = "sndFirstAppearance";
			this.sndFirstAppearance = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_id794);
			Evtero.Scene.V3.ControlNode __temp_findVar517 = this.sndFirstAppearance;
			// The list is passed into FindByType and read afterwards. Any value FindByType itself
			// returns is ignored, so the matches are taken only from what lands in this
			// collection.
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_untypedparam518 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_result520 = ((System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (__temp_untypedparam518) );
			__temp_findVar517.FindByType<Evtero.Scene.V3.SoundPlayerNode>(((System.Collections.Generic.ICollection<Evtero.Scene.V3.SoundPlayerNode>) (__temp_result520) ));
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp___temp_result520796 = null;
			if (object.ReferenceEquals(__temp_result520, default(object))){
				__temp___temp_result520796 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else{
				__temp___temp_result520796 = __temp_result520;
			}
			
			// Only the first match is kept. If the group holds several SoundPlayerNodes, the
			// others are dropped, and which one counts as first depends on the order FindByType
			// added them.
			this.sndFirstAppearanceSound = __temp___temp_result520796[0];
			string __temp_id797 = "sndMoreInfoScreenEnter";
			// The same pattern for the second group; its search starts from
			// sndMoreInfoScreenEnter, not from the scene root.
			this.sndMoreInfoScreenEnter = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_id797);
			Evtero.Scene.V3.ControlNode __temp_findVar529 = this.sndMoreInfoScreenEnter;
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_untypedparam530 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_result532 = ((System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (__temp_untypedparam530) );
			__temp_findVar529.FindByType<Evtero.Scene.V3.SoundPlayerNode>(((System.Collections.Generic.ICollection<Evtero.Scene.V3.SoundPlayerNode>) (__temp_result532) ));
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp___temp_result532798 = null;
			if (object.ReferenceEquals(__temp_result532, default(object))){
				__temp___temp_result532798 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else{
				__temp___temp_result532798 = __temp_result532;
			}
			
			// Throws here if sndMoreInfoScreenEnter contains no SoundPlayerNode, leaving the two
			// later groups unresolved.
			this.sndMoreInfoScreenEnterSound = __temp___temp_result532798[0];
			string __temp_id799 = "sndMoreInfoScreen";
			// The third group uses a fresh list of its own, so matches never carry over between
			// groups.
			this.sndMoreInfoScreen = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_id799);
			Evtero.Scene.V3.ControlNode __temp_findVar541 = this.sndMoreInfoScreen;
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_untypedparam542 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_result544 = ((System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (__temp_untypedparam542) );
			__temp_findVar541.FindByType<Evtero.Scene.V3.SoundPlayerNode>(((System.Collections.Generic.ICollection<Evtero.Scene.V3.SoundPlayerNode>) (__temp_result544) ));
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp___temp_result544800 = null;
			if (object.ReferenceEquals(__temp_result544, default(object))){
				__temp___temp_result544800 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else{
				__temp___temp_result544800 = __temp_result544;
			}
			
			this.sndMoreInfoScreenSound = __temp___temp_result544800[0];
			string __temp_id801 = "sndScheduleScreen";
			// The fourth and last group, resolved the same way.
			this.sndScheduleScreen = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_id801);
			Evtero.Scene.V3.ControlNode __temp_findVar553 = this.sndScheduleScreen;
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_untypedparam554 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_result556 = ((System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (__temp_untypedparam554) );
			__temp_findVar553.FindByType<Evtero.Scene.V3.SoundPlayerNode>(((System.Collections.Generic.ICollection<Evtero.Scene.V3.SoundPlayerNode>) (__temp_result556) ));
			System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp___temp_result556802 = null;
			if (object.ReferenceEquals(__temp_result556, default(object))){
				__temp___temp_result556802 = new System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			else{
				__temp___temp_result556802 = __temp_result556;
			}
			
			this.sndScheduleScreenSound = __temp___temp_result556802[0];
			// Reached only if all four groups yielded a player.
			base.initializeComponents();
		}
		
		public static object __meta__;
		/// <summary>
		/// Runs once, before the type is first used. It stores in __meta__ the same nested
		/// one-field layout as the other views, here wrapping the sounds asset string.
		/// </summary>
		static SoundsView(){
			object __temp_arrayLiteral40 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Playoffs/Schedule/sounds.object"})}, new int[]{}, new double[]{});
			heat.views.ext.playoffs.schedule.SoundsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_arrayLiteral40}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// The fields come in pairs: each ControlNode group is followed by the SoundPlayerNode
		/// taken from it. Both stay null until initializeComponents assigns them.
		/// </summary>
		public Evtero.Scene.V3.ControlNode sndFirstAppearance;
		public Evtero.Scene.V3.SoundPlayerNode sndFirstAppearanceSound;
		public Evtero.Scene.V3.ControlNode sndMoreInfoScreenEnter;
		public Evtero.Scene.V3.SoundPlayerNode sndMoreInfoScreenEnterSound;
		public Evtero.Scene.V3.ControlNode sndMoreInfoScreen;
		public Evtero.Scene.V3.SoundPlayerNode sndMoreInfoScreenSound;
		public Evtero.Scene.V3.ControlNode sndScheduleScreen;
		public Evtero.Scene.V3.SoundPlayerNode sndScheduleScreenSound;
	}
}
