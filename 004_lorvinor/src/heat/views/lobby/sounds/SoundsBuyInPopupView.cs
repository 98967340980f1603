/*
 * Binds a popup's three named control nodes from a scene tree into public fields, along with one
 * sound player found beneath each. The constructor only passes the root scene node and content
 * manager to the UIControl base. The lookups happen when initializeComponents runs, reading the
 * base's _sceneObject. Each of the three lookup blocks repeats one pattern: find a ControlNode by
 * its string id, collect every SoundPlayerNode that FindByType reports under it into a fresh list,
 * and keep the first. A static metadata object carries the path of the scene asset this view goes
 * with.
 */
namespace heat.views.lobby.sounds
{
	using System;
	using System.Collections.Generic;
	using haxe.lang;
	
	public class SoundsBuyInPopupView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public SoundsBuyInPopupView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
		}
		
		
		/// <summary>
		/// Each control field is paired with the sound field that follows it, which is filled from
		/// a search on this control.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode slideBarMoveToPlayerCanAfford;
		
		public global::Evtero.Scene.V3.SoundPlayerNode slideBarMoveToPlayerCanAffordSound;
		
		public global::Evtero.Scene.V3.ControlNode availableBalanceGlow;
		
		public global::Evtero.Scene.V3.SoundPlayerNode availableBalanceGlowSound;
		
		public global::Evtero.Scene.V3.ControlNode slideBarMove;
		
		public global::Evtero.Scene.V3.SoundPlayerNode slideBarMoveSound;
		
		/// <summary>
		/// Each control is assigned before its sound search, since that search is called on the
		/// control itself. base.initializeComponents runs last, after all six fields hold values.
		/// </summary>
		public override void initializeComponents()
		{
			global::System.String slideBarMoveToPlayerCanAfford_Id = "slideBarMoveToPlayerCanAfford";
			this.slideBarMoveToPlayerCanAfford = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(slideBarMoveToPlayerCanAfford_Id);
			global::Evtero.Scene.V3.ControlNode __temp_this_46 = this.slideBarMoveToPlayerCanAfford;
			// FindByType fills the collection passed to it instead of returning one, so an empty
			// list is created first.
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_tmp_47 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_collection84 = __temp_tmp_47;
			
			__temp_this_46.FindByType(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (__temp_collection84) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_tmp_48 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (__temp_collection84) );
			// The list was just created with new and is only cast back, so this null branch is not
			// taken by the shown code.
			if (__temp_tmp_48 == null)
			{
				__temp_tmp_48 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			
			// Index 0 takes the first node FindByType added, and any further matches are ignored.
			// If it adds nothing, the list is empty and this indexing throws
			// ArgumentOutOfRangeException, so each control needs at least one sound player in the
			// scene.
			this.slideBarMoveToPlayerCanAffordSound = __temp_tmp_48[0];
			global::System.String availableBalanceGlow_Id = "availableBalanceGlow";
			this.availableBalanceGlow = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(availableBalanceGlow_Id);
			global::Evtero.Scene.V3.ControlNode __temp_this_51 = this.availableBalanceGlow;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_tmp_52 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_collection85 = __temp_tmp_52;
			
			__temp_this_51.FindByType(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (__temp_collection85) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_tmp_53 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (__temp_collection85) );
			if (__temp_tmp_53 == null)
			{
				__temp_tmp_53 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			
			// The same first-match rule applies to availableBalanceGlow, and it also throws when
			// no sound player is found.
			this.availableBalanceGlowSound = __temp_tmp_53[0];
			global::System.String slideBarMove_Id = "slideBarMove";
			this.slideBarMove = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>(slideBarMove_Id);
			global::Evtero.Scene.V3.ControlNode __temp_this_56 = this.slideBarMove;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_tmp_57 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_collection86 = __temp_tmp_57;
			
			__temp_this_56.FindByType(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (__temp_collection86) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> __temp_tmp_58 = ((global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) (__temp_collection86) );
			if (__temp_tmp_58 == null)
			{
				__temp_tmp_58 = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			}
			
			// The same rule applies to slideBarMove, the last of the three lookups.
			this.slideBarMoveSound = __temp_tmp_58[0];
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// The nested DynamicObject holds a one-element array naming the popup's scene object
		/// asset, "Lobby/Sounds/soundsBuyInPopup.object".
		/// </summary>
		public new static object __meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Sounds/soundsBuyInPopup.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
	}
}
