/*
 * Binds named child nodes of the scene tree into public fields so that other code can reach the
 * icon and animation nodes directly. The constructor only hands the root node and content manager
 * to the base class, so every field is null until initializeComponents runs. That method looks up
 * each node by an id that matches its field name, always searching from _sceneObject, the root
 * held by the base class. It then calls the base version. There are seven anim fields (anim_1 to
 * anim_7) and eight icon fields (icon_0 to icon_7).
 */
using System;
using haxe.lang;
using Evtero.Components;
using Evtero.Content;

namespace heat.views.ext.slotMachine.slot
{
	#warning Generated class (not subject for review)
	public class SceneIconsView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		/// <summary>
		/// Assigned once by the static constructor and never changed in this class; it holds a
		/// nested DynamicObject whose innermost value is the path of this view's scene object
		/// asset.
		/// </summary>
		public static object __meta__;

		static SceneIconsView()
		{
			// The inner object has a single field keyed by an integer id, whose value is a
			// one-element array holding the asset path; the integer and double field arrays are
			// empty.
			DynamicObject _hx___meta_field_values = new DynamicObject( new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/SlotMachine/Slot/sceneIcons.object"})}, new int[]{}, new double[]{} );
			// The outer object wraps the inner one under a second integer key, so readers must go
			// two levels down to reach the path string.
			__meta__ = new DynamicObject( new int[]{5541879}, new object[]{_hx___meta_field_values}, new int[]{}, new double[]{} );
		}

		/// <summary>
		/// Null until initializeComponents assigns it, like every node field in this class.
		/// </summary>
		public Evtero.Scene.V3.ControlNode anim_7;

		public Evtero.Scene.V3.ControlNode anim_6;

		public Evtero.Scene.V3.ControlNode anim_5;

		public Evtero.Scene.V3.ControlNode anim_4;

		public Evtero.Scene.V3.ControlNode anim_3;

		public Evtero.Scene.V3.ControlNode anim_2;

		public Evtero.Scene.V3.ControlNode anim_1;

		public Evtero.Scene.V3.ControlNode icon_7;

		public Evtero.Scene.V3.ControlNode icon_6;

		public Evtero.Scene.V3.ControlNode icon_5;

		public Evtero.Scene.V3.ControlNode icon_4;

		public Evtero.Scene.V3.ControlNode icon_3;

		public Evtero.Scene.V3.ControlNode icon_2;

		public Evtero.Scene.V3.ControlNode icon_1;

		public Evtero.Scene.V3.ControlNode icon_0;

		/// <summary>
		/// Does no lookups itself, so callers must run initializeComponents before touching any
		/// node field.
		/// </summary>
		public SceneIconsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public override void initializeComponents()
		{
			string _hx___local_0 = "anim_7"; 
			// Each lookup searches from the root _sceneObject, not from a sibling node, so the
			// order of these assignments does not matter.
			this.anim_7 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_0);
			
			string _hx___local_1 = "anim_6"; 
			this.anim_6 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_1);
			
			string _hx___local_2 = "anim_5"; 
			this.anim_5 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_2);
			
			string _hx___local_3 = "anim_4"; 
			this.anim_4 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_3);
			
			string _hx___local_4 = "anim_3"; 
			this.anim_3 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_4);
			
			string _hx___local_5 = "anim_2"; 
			this.anim_2 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_5);
			
			string _hx___local_6 = "anim_1"; 
			this.anim_1 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_6);
			
			string _hx___local_7 = "icon_7"; 
			this.icon_7 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_7);
			
			string _hx___local_8 = "icon_6"; 
			this.icon_6 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_8);
			
			string _hx___local_9 = "icon_5"; 
			this.icon_5 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_9);
			
			string _hx___local_10 = "icon_4"; 
			this.icon_4 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_10);
			
			string _hx___local_11 = "icon_3"; 
			this.icon_3 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_11);
			
			string _hx___local_12 = "icon_2"; 
			this.icon_2 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_12);
			
			string _hx___local_13 = "icon_1"; 
			this.icon_1 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_13);
			
			string _hx___local_14 = "icon_0"; 
			this.icon_0 = _sceneObject.FindById<Evtero.Scene.V3.ControlNode>(_hx___local_14);
			
			// Called only after all fifteen fields are assigned, so any work the base class does
			// here already sees them filled.
			base.initializeComponents();
		}
	}
}


#pragma warning restore 109
