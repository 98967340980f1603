/*
 * Binds three sound holder nodes of the fast purchase scene, along with the first SoundPlayerNode
 * found under each. For each holder, initializeComponents finds the control node by id from the
 * root and passes a new list to FindByType to collect SoundPlayerNode nodes. It then keeps element
 * 0 of that list. The three blocks follow the same pattern and do not depend on each other.
 * base.initializeComponents runs after all six fields are set.
 */
using System;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Events;
namespace heat.views.lobby.popups.fastPurchase
{
	public class SoundsFastPurchaseView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Set once by the static constructor to hold this scene's path, in the same layout as the
		/// other views.
		/// </summary>
		public static  object __meta__;
		public  Evtero.Scene.V3.ControlNode buyButtonAppearing;
		/// <summary>
		/// First SoundPlayerNode found under buyButtonAppearing; it is assigned only if FindByType
		/// finds at least one.
		/// </summary>
		public  Evtero.Scene.V3.SoundPlayerNode buyButtonAppearingSound;
		public  Evtero.Scene.V3.ControlNode buttonReflectionAppearing;
		public  Evtero.Scene.V3.SoundPlayerNode buttonReflectionAppearingSound;
		public  Evtero.Scene.V3.ControlNode specialMusic;
		public  Evtero.Scene.V3.SoundPlayerNode specialMusicSound;
		public SoundsFastPurchaseView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			
		}
		
		public override void  initializeComponents()
		{
			string __temp_fid131 = "buyButtonAppearing";
			this.buyButtonAppearing = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid131);
			Evtero.Scene.V3.ControlNode __temp_expr132 = this.buyButtonAppearing;
			// FindByType fills the list passed to it instead of returning one, so an empty list is
			// created first and read back afterwards.
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_expr133 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_expr134 = __temp_expr133;
			__temp_expr132.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_expr134);
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt135 = default(global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
			// The tested variable always holds the list created above, so the list read at index 0
			// is the one FindByType filled.
			if ((__temp_expr134 is global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>))
			{
				__temp_stmt135 = ((global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (__temp_expr134) );
			}
			else
			{
				__temp_stmt135 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			// Takes the first match. If buyButtonAppearing contains no SoundPlayerNode, the list
			// is empty and the List indexer throws ArgumentOutOfRangeException. The remaining
			// fields then stay unset and base.initializeComponents is not reached.
			this.buyButtonAppearingSound = __temp_stmt135[0];
			// Repeats the find, collect and take-first pattern for the buttonReflectionAppearing
			// holder, with the same empty-list rule.
			string __temp_fid137 = "buttonReflectionAppearing";
			this.buttonReflectionAppearing = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid137);
			Evtero.Scene.V3.ControlNode __temp_expr138 = this.buttonReflectionAppearing;
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_expr139 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_expr140 = __temp_expr139;
			__temp_expr138.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_expr140);
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt141 = default(global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_expr140 is global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>))
			{
				__temp_stmt141 = ((global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (__temp_expr140) );
			}
			else
			{
				__temp_stmt141 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			this.buttonReflectionAppearingSound = __temp_stmt141[0];
			// Same pattern for the specialMusic holder, the last of the three; the base call
			// follows only if all three lists are non-empty.
			string __temp_fid143 = "specialMusic";
			this.specialMusic = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_fid143);
			Evtero.Scene.V3.ControlNode __temp_expr144 = this.specialMusic;
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_expr145 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_expr146 = __temp_expr145;
			__temp_expr144.FindByType<Evtero.Scene.V3.SoundPlayerNode>(__temp_expr146);
			global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode> __temp_stmt147 = default(global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>);
			if ((__temp_expr146 is global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>))
			{
				__temp_stmt147 = ((global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>) (__temp_expr146) );
			}
			else
			{
				__temp_stmt147 = new global::System.Collections.Generic.List<Evtero.Scene.V3.SoundPlayerNode>();
			}
			this.specialMusicSound = __temp_stmt147[0];
			base.initializeComponents();
		}
		
		/// <summary>
		/// Stores the path soundsFastPurchase.object in __meta__.
		/// </summary>
		static SoundsFastPurchaseView()
		{
			object __temp_meta130 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/FastPurchase/soundsFastPurchase.object"})}, new int[]{}, new double[]{});
			global::heat.views.lobby.popups.fastPurchase.SoundsFastPurchaseView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_meta130}, new int[]{}, new double[]{});
		}
		
	}
}
