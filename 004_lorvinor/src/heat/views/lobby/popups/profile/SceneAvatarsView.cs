/*
 * Two view classes bind named nodes of a scene tree to public fields and expose one method per
 * node event, each of which sends a string event to that node's state machine. The constructor
 * passes the root scene node and content manager to the base UIControl. initializeComponents then
 * looks nodes up by id, first under the root and then inside nodes it has already found, and only
 * afterwards calls the base implementation. The event methods read those fields, which stay null
 * until initializeComponents has run. Each class's static constructor stores in __meta__ a nested
 * dynamic object that holds the path of a scene object resource.
 */
using System;
using haxe.lang;
using hxautofac;
namespace heat.views.lobby.popups.profile
{
	/// <summary>
	/// View for a grid of twelve avatar buttons with Cancel and Save buttons. Each avatar button
	/// has its own icon child node, and each button gets one method per event it accepts.
	/// </summary>
	public class SceneAvatarsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// The Cancel and Save buttons are found by id directly under the root scene object, and
		/// each accepts only the "up" event here.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnCancel;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnSave;
		/// <summary>
		/// The avatar buttons btnAvatar0 to btnAvatar11 map to the scene ids "btnAvatar0" to
		/// "btnAvatar11" by matching name. Renaming a field without renaming the string in
		/// initializeComponents breaks that link.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar0;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar1;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar2;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar3;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar4;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar5;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar6;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar7;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar8;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar9;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar10;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnAvatar11;
		/// <summary>
		/// Each icon field holds the node with id "avatarIcon" found inside the matching avatar
		/// button. All twelve share that id, so the button it is searched under is the only thing
		/// that tells them apart.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode btnAvatar0avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar1avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar2avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar3avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar4avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar5avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar6avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar7avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar8avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar9avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar10avatarIcon;
		public global::Evtero.Scene.V3.ControlNode btnAvatar11avatarIcon;
		/// <summary>
		/// The constructor only forwards the root node and content manager to the base class. No
		/// fields are bound until initializeComponents runs.
		/// </summary>
		public SceneAvatarsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		/// <summary>
		/// Binds every field in a set order: root-level buttons first, then the icons inside them.
		/// The base initializeComponents runs last, after all fields are assigned.
		/// </summary>
		public override void initializeComponents()
		{
			// FindById searches the root scene object held by the base class in _sceneObject,
			// using the typed lookup for ButtonNode.
			this.btnCancel = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnCancel");
			this.btnSave = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnSave");
			this.btnAvatar0 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar0");
			this.btnAvatar1 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar1");
			this.btnAvatar2 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar2");
			this.btnAvatar3 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar3");
			this.btnAvatar4 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar4");
			this.btnAvatar5 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar5");
			this.btnAvatar6 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar6");
			this.btnAvatar7 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar7");
			this.btnAvatar8 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar8");
			this.btnAvatar9 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar9");
			this.btnAvatar10 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar10");
			this.btnAvatar11 = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnAvatar11");
			// This lookup is scoped to the button found above, so these lines must stay after the
			// button assignments. If btnAvatar0 were still null here, the call would have no node
			// to search.
			this.btnAvatar0avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar0)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar1avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar1)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar2avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar2)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar3avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar3)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar4avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar4)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar5avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar5)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar6avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar6)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar7avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar7)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar8avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar8)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar9avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar9)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar10avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar10)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			this.btnAvatar11avatarIcon = ((global::Evtero.Scene.V3.AbstractNode)(this.btnAvatar11)).FindById<global::Evtero.Scene.V3.ControlNode>("avatarIcon");
			// The base initializeComponents is called only once every field is assigned, so
			// anything it does can already see the bound nodes.
			base.initializeComponents();
		}
		/// <summary>
		/// Wraps the string "up" in a ParamEvent and sends it to the Cancel button's state machine.
		/// The ButtonNode is cast to ControlNode to reach StateMachine.
		/// </summary>
		public virtual void btnCancel_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnCancel)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnSave_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnSave)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		/// <summary>
		/// Each avatar button has a pair of methods: this one sends "up" and the next sends
		/// "selected". Buttons 1 to 11 repeat the same pair, differing only in which field they
		/// target.
		/// </summary>
		public virtual void btnAvatar0_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar0)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		/// <summary>
		/// Sends "selected" to the first avatar button's state machine. Any other avatar button's
		/// state is left unchanged by this call.
		/// </summary>
		public virtual void btnAvatar0_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar0)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar1_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar1)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar1_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar1)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar2_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar2)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar2_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar2)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar3_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar3)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar3_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar3)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar4_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar4)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar4_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar4)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar5_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar5)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar5_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar5)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar6_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar6)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar6_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar6)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar7_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar7)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar7_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar7)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar8_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar8)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar8_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar8)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar9_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar9)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar9_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar9)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar10_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar10)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar10_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar10)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		public virtual void btnAvatar11_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar11)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnAvatar11_Selected()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnAvatar11)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("selected"))));
		}
		/// <summary>
		/// The static __meta__ field uses new to hide a member of the same name in the base
		/// hierarchy. Code that reads __meta__ through this class gets this class's value.
		/// </summary>
		public static new object __meta__;
		/// <summary>
		/// The static constructor runs once, before the class is first used, and fills __meta__.
		/// </summary>
		static SceneAvatarsView()
		{
			// h is a dynamic object with a single integer-keyed field. That field's value is an
			// array holding one string, the path of the avatars scene object. The empty int and
			// double arrays mean h has no numeric fields.
			object h = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/Profile/sceneAvatars@.object"})}, new int[0], new double[0]);
			// The outer object stores h under a different integer key, so the resource path sits
			// two levels deep inside __meta__.
			global::heat.views.lobby.popups.profile.SceneAvatarsView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{h}, new int[0], new double[0]);
		}
	}
	/// <summary>
	/// View for a profile panel. The profile container holds the close and no-click buttons, three
	/// user containers, two arrow buttons and a loader. The methods drive state changes on the
	/// profile, the buttons and the loader.
	/// </summary>
	public class SceneProfileLeftView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// profile is the only node found under the root. Every other field in this class is
		/// searched for inside it, so it must be bound first.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode profile;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnNoClick;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;
		/// <summary>
		/// The three user containers are RenderStatesNode instances named top, main and bottom. No
		/// event methods are defined for them here.
		/// </summary>
		public global::Evtero.Scene.V3.RenderStatesNode userContBottom;
		public global::Evtero.Scene.V3.RenderStatesNode userContMain;
		public global::Evtero.Scene.V3.RenderStatesNode userContTop;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnArrowTop;
		public global::Evtero.Scene.V3.Widgets.ButtonNode btnArrowBottom;
		/// <summary>
		/// The loader is a ControlNode inside profile. Its visibility states are driven by the
		/// loader_ methods further down.
		/// </summary>
		public global::Evtero.Scene.V3.ControlNode loader;
		public SceneProfileLeftView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		/// <summary>
		/// Binds profile first, then looks up the remaining eight nodes inside it, and calls the
		/// base initializeComponents last.
		/// </summary>
		public override void initializeComponents()
		{
			this.profile = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("profile");
			// This and the following lookups are scoped to profile rather than the root. Moving
			// them above the profile assignment would leave them nothing to search.
			this.btnNoClick = ((global::Evtero.Scene.V3.AbstractNode)(this.profile)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnNoClick");
			this.btnClose = ((global::Evtero.Scene.V3.AbstractNode)(this.profile)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnClose");
			this.userContBottom = ((global::Evtero.Scene.V3.AbstractNode)(this.profile)).FindById<global::Evtero.Scene.V3.RenderStatesNode>("userContBottom");
			this.userContMain = ((global::Evtero.Scene.V3.AbstractNode)(this.profile)).FindById<global::Evtero.Scene.V3.RenderStatesNode>("userContMain");
			this.userContTop = ((global::Evtero.Scene.V3.AbstractNode)(this.profile)).FindById<global::Evtero.Scene.V3.RenderStatesNode>("userContTop");
			this.btnArrowTop = ((global::Evtero.Scene.V3.AbstractNode)(this.profile)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnArrowTop");
			this.btnArrowBottom = ((global::Evtero.Scene.V3.AbstractNode)(this.profile)).FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnArrowBottom");
			this.loader = ((global::Evtero.Scene.V3.AbstractNode)(this.profile)).FindById<global::Evtero.Scene.V3.ControlNode>("loader");
			base.initializeComponents();
		}
		/// <summary>
		/// Sends "profile_empty" to the profile container's state machine. The next five methods
		/// send "profile_show", "profile_static", "profile_hide", "profile_move_up" and
		/// "profile_move_down" the same way.
		/// </summary>
		public virtual void profile_ProfileEmpty()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.profile)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("profile_empty"))));
		}
		public virtual void profile_ProfileShow()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.profile)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("profile_show"))));
		}
		public virtual void profile_ProfileStatic()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.profile)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("profile_static"))));
		}
		public virtual void profile_ProfileHide()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.profile)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("profile_hide"))));
		}
		/// <summary>
		/// The move up and move down events go to the profile container itself, not to the arrow
		/// buttons. The arrow buttons' own events are sent by separate methods.
		/// </summary>
		public virtual void profile_ProfileMoveUp()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.profile)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("profile_move_up"))));
		}
		public virtual void profile_ProfileMoveDown()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.profile)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("profile_move_down"))));
		}
		/// <summary>
		/// Sends "up" to btnNoClick. This is the only event method defined for that button.
		/// </summary>
		public virtual void btnNoClick_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnNoClick)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		/// <summary>
		/// The close button accepts two events, "up" here and "dis" in the next method.
		/// </summary>
		public virtual void btnClose_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnClose)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		/// <summary>
		/// Sends "dis" to the close button's state machine. Its effect depends on that state
		/// machine, which is defined outside this class.
		/// </summary>
		public virtual void btnClose_Dis()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnClose)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("dis"))));
		}
		/// <summary>
		/// Each arrow button has three methods, sending "up", "dis" and "empty". The top and bottom
		/// arrows are handled the same way.
		/// </summary>
		public virtual void btnArrowTop_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnArrowTop)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnArrowTop_Dis()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnArrowTop)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("dis"))));
		}
		/// <summary>
		/// Sends "empty" to the top arrow. The arrow buttons are the only buttons in this class
		/// that accept this event.
		/// </summary>
		public virtual void btnArrowTop_Empty()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnArrowTop)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("empty"))));
		}
		public virtual void btnArrowBottom_Up()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnArrowBottom)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("up"))));
		}
		public virtual void btnArrowBottom_Dis()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnArrowBottom)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("dis"))));
		}
		public virtual void btnArrowBottom_Empty()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.btnArrowBottom)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("empty"))));
		}
		/// <summary>
		/// The loader accepts "loader_empty", "loader_show" and "loader_hide", each sent by its own
		/// method to the loader's state machine.
		/// </summary>
		public virtual void loader_LoaderEmpty()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.loader)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("loader_empty"))));
		}
		public virtual void loader_LoaderShow()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.loader)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("loader_show"))));
		}
		public virtual void loader_LoaderHide()
		{
			((global::Evtero.Scene.V3.ControlNode)(this.loader)).StateMachine.SendEvent(((global::Evtero.Events.Event)(new global::Evtero.Events.ParamEvent<string>("loader_hide"))));
		}
		/// <summary>
		/// This __meta__ hides the inherited one in the same way as in the avatars view, and holds
		/// this class's own resource path.
		/// </summary>
		public static new object __meta__;
		/// <summary>
		/// Builds __meta__ once, with the same nesting as the avatars view but a different resource
		/// path.
		/// </summary>
		static SceneProfileLeftView()
		{
			// h holds a single-element array with the path of the left profile scene object, under
			// the same integer key used in the avatars view.
			object h = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/Profile/sceneProfileLeft.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.popups.profile.SceneProfileLeftView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{h}, new int[0], new double[0]);
		}
	}
}
