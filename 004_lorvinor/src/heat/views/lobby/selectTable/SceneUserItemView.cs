/*
 * Defines five lobby table-selection views, each wrapping a tree of scene nodes. The constructor
 * passes the root node and content manager to the UIControl base, and initializeComponents then
 * looks up named child nodes by id and stores them in public fields. The first node is found under
 * the root scene object and every later one is found inside a node found earlier, which fixes the
 * order of the assignments. Every remaining method reads one stored node's StateMachine and sends
 * it a new ParamEvent<string> with a fixed name, so initializeComponents must have run first. A
 * static constructor per class puts that class's scene path into __meta__.
 */
namespace heat.views.lobby.selectTable
{
	using Evtero.Fsm;
	using Evtero.Events;
	using Evtero.Content;
	using Evtero.Utils;
	using Evtero.Components;
	
	using Evtero.Scene.V3;
	using Evtero.Scene.V3.Widgets;
	
	using sydenor.common.ui;
	
	/// <summary>
	/// View over one user row. A single ButtonNode, userItem, contains the balance text, the place
	/// text and the image node, and all twenty event methods below send to userItem's state
	/// machine.
	/// </summary>
	public class SceneUserItemView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		/// <summary>
		/// Static, so one value is shared by every instance; it is assigned only by the static
		/// constructor.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// The runtime runs this once per type, before the type is first used, so __meta__ is
		/// already set when any instance is built or the field is read.
		/// </summary>
		static SceneUserItemView()
		{
			// The inner object holds a one-element Array containing this view's scene path; the
			// integer key and the empty int and double arrays are passed as they stand.
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/sceneUserItem@.object"})}, new int[0], new double[0]);
			// The outer object wraps the inner one under a second integer key, so a reader of
			// __meta__ has to go through two levels to reach the path string.
			heat.views.lobby.selectTable.SceneUserItemView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Both arguments go to the base unchanged and nothing is looked up here, so every node
		/// field keeps its default null until initializeComponents runs.
		/// </summary>
		public SceneUserItemView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Root node of this view. It is found directly under _sceneObject, the other three fields
		/// are searched inside it, and every event method in this class targets its state machine.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode userItem;
		
		/// <summary>
		/// Text node with id "txtBalance"; it is found by searching from userItem, not from the
		/// root scene object.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode txtBalance;
		
		public Evtero.Scene.V3.BitmapTextNode txtPlace;
		
		/// <summary>
		/// Unlike the two text fields, this is a plain ControlNode.
		/// </summary>
		public Evtero.Scene.V3.ControlNode userImage;
		
		/// <summary>
		/// Assigns the four fields in dependency order: userItem comes first, from _sceneObject,
		/// and then the other three are found inside userItem. The base step runs last.
		/// </summary>
		public override void  initializeComponents()
		{
			unchecked
			{
				string __temp_Find1 = "userItem";
				// This lookup must stay first, because the next three call FindById on userItem.
				// There is no null check between the steps, so each later search runs on whatever
				// value was stored here.
				this.userItem = this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_Find1);
				string __temp_Find2 = "txtBalance";
				// The search starts at userItem rather than at _sceneObject.
				this.txtBalance = ((Evtero.Scene.V3.AbstractNode) (this.userItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find2);
				string __temp_Find3 = "txtPlace";
				this.txtPlace = ((Evtero.Scene.V3.AbstractNode) (this.userItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find3);
				string __temp_Find4 = "userImage";
				this.userImage = ((Evtero.Scene.V3.AbstractNode) (this.userItem) ).FindById<Evtero.Scene.V3.ControlNode>(__temp_Find4);
				// Called only after all four fields are assigned, so any base logic that runs here
				// sees them populated.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Sends "place_x" to userItem's state machine. Like every event method in this class, it
		/// builds a new event on each call. It needs initializeComponents to have set userItem,
		/// because reading StateMachine from a null field throws NullReferenceException.
		/// </summary>
		public virtual void userItem_PlaceX()
		{
			unchecked
			{
				// This default is overwritten two lines later; the node actually used is the value
				// of the userItem field at the moment of the call.
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				// The machine is read on each call and never cached, so if userItem is reassigned,
				// later calls go to the new node's machine.
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				// The event name is a plain string literal, so the compiler does not check it
				// against anything the scene defines.
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("place_x");
				// Sending is the method's only effect; how the machine reacts to the name is
				// decided by the machine, not in this class.
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Numbered place event "place_1". It differs from the place_2 and place_3 methods only in
		/// the name sent.
		/// </summary>
		public virtual void userItem_Place1()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("place_1");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "place_2"; it follows the same path as the other place methods, through userItem's
		/// machine.
		/// </summary>
		public virtual void userItem_Place2()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("place_2");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "place_3", the last of the numbered place events.
		/// </summary>
		public virtual void userItem_Place3()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("place_3");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "place_trophy", again to userItem's machine; it is the last of the five place_*
		/// events in this class.
		/// </summary>
		public virtual void userItem_PlaceTrophy()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("place_trophy");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// First of six up_* events, all sent to the same userItem machine; this one sends
		/// "up_user".
		/// </summary>
		public virtual void userItem_UpUser()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("up_user");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "up_promoted"; it pairs by name with the line_promoted method further down, but
		/// the two send separate events.
		/// </summary>
		public virtual void userItem_UpPromoted()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("up_promoted");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "up_staying" to userItem's machine.
		/// </summary>
		public virtual void userItem_UpStaying()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("up_staying");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "up_demoted" to userItem's machine.
		/// </summary>
		public virtual void userItem_UpDemoted()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("up_demoted");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "up_user_playoffs"; the name differs from up_playoffs below only by the "user_"
		/// part, so the two must not be swapped.
		/// </summary>
		public virtual void userItem_UpUserPlayoffs()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("up_user_playoffs");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "up_playoffs", the last of the up_* events.
		/// </summary>
		public virtual void userItem_UpPlayoffs()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("up_playoffs");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "arrow_off". Four more arrow events follow, numbered 1 and 2 with a rise and a
		/// fall each.
		/// </summary>
		public virtual void userItem_ArrowOff()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("arrow_off");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "arrow_1_rise" to userItem's machine.
		/// </summary>
		public virtual void userItem_Arrow1Rise()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("arrow_1_rise");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "arrow_1_fall" to userItem's machine.
		/// </summary>
		public virtual void userItem_Arrow1Fall()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("arrow_1_fall");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "arrow_2_rise"; only the digit in the name separates it from arrow_1_rise.
		/// </summary>
		public virtual void userItem_Arrow2Rise()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("arrow_2_rise");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "arrow_2_fall" to userItem's machine.
		/// </summary>
		public virtual void userItem_Arrow2Fall()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("arrow_2_fall");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// First of four line_* events, all going to userItem's machine; this one sends
		/// "line_promoted".
		/// </summary>
		public virtual void userItem_LinePromoted()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("line_promoted");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "line_staying" to userItem's machine.
		/// </summary>
		public virtual void userItem_LineStaying()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("line_staying");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "line_demoted" to userItem's machine.
		/// </summary>
		public virtual void userItem_LineDemoted()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("line_demoted");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "line_playoffs", the last event method of this view; like the others, it needs
		/// initializeComponents to have run first.
		/// </summary>
		public virtual void userItem_LinePlayoffs()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt5 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this1 = this.userItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("line_playoffs");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
	}
}

namespace heat.views.lobby.selectTable
{
	using Evtero.Fsm;
	using Evtero.Events;
	using Evtero.Content;
	using Evtero.Utils;
	using Evtero.Components;
	
	using Evtero.Scene.V3;
	using Evtero.Scene.V3.Widgets;
	
	using sydenor.common.ui;
	
	/// <summary>
	/// View over one royal table item. The root button, tableItem, holds the titles and stake texts
	/// and a reflection control, and that control holds a second set of texts under the same ids as
	/// the main ones.
	/// </summary>
	public class SceneRoyalItemView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		static SceneRoyalItemView()
		{
			// The scene path here names the royal item scene; the structure of the object is the
			// same as in the other views.
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/sceneRoyalItem@.object"})}, new int[0], new double[0]);
			heat.views.lobby.selectTable.SceneRoyalItemView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Passes both arguments to the base and does no lookups, so all sixteen node fields stay
		/// null until initializeComponents.
		/// </summary>
		public SceneRoyalItemView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Root button of the item, found under _sceneObject. Ten of the lookups search inside it,
		/// and the "up" and "dis" events go to its machine.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode tableItem;
		
		/// <summary>
		/// The only ContainerNode found inside tableItem.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode bgLeague;
		
		/// <summary>
		/// Found by the id "title1Glow" inside tableItem, separately from the plain title1 node.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode title1Glow;
		
		public Evtero.Scene.V3.BitmapTextNode title0Glow;
		
		public Evtero.Scene.V3.BitmapTextNode title1;
		
		public Evtero.Scene.V3.BitmapTextNode title0;
		
		public Evtero.Scene.V3.BitmapTextNode txtBuyIn;
		
		public Evtero.Scene.V3.BitmapTextNode txtBlind;
		
		public Evtero.Scene.V3.BitmapTextNode txtStakes;
		
		/// <summary>
		/// Control found inside tableItem. It is the search root for the five reflection* fields,
		/// and the two reflection_* methods send to its own machine.
		/// </summary>
		public Evtero.Scene.V3.ControlNode reflection;
		
		/// <summary>
		/// The only LayeredBitmap2TextNode in this view; the other text fields are BitmapTextNode.
		/// </summary>
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtRoyalTimer;
		
		/// <summary>
		/// Looked up with the same id, "title0", as the title0 field, but searched under
		/// reflection; the search root, not the id, separates the two fields.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode reflectiontitle0;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontitle1;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontxtBuyIn;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontxtBlind;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontxtStakes;
		
		/// <summary>
		/// Runs sixteen lookups in order: tableItem from _sceneObject, then ten nodes inside
		/// tableItem (reflection among them), then five inside reflection. The last group depends
		/// on reflection, so it has to come after.
		/// </summary>
		public override void  initializeComponents()
		{
			unchecked
			{
				string __temp_Find1 = "tableItem";
				// Must be first, because every other lookup in this method starts from tableItem
				// or from a node found inside it.
				this.tableItem = this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_Find1);
				string __temp_Find2 = "bgLeague";
				this.bgLeague = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.ContainerNode>(__temp_Find2);
				string __temp_Find3 = "title1Glow";
				this.title1Glow = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find3);
				string __temp_Find4 = "title0Glow";
				this.title0Glow = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find4);
				string __temp_Find5 = "title1";
				this.title1 = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find5);
				string __temp_Find6 = "title0";
				this.title0 = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find6);
				string __temp_Find7 = "txtBuyIn";
				this.txtBuyIn = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find7);
				string __temp_Find8 = "txtBlind";
				this.txtBlind = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find8);
				string __temp_Find9 = "txtStakes";
				this.txtStakes = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find9);
				string __temp_Find10 = "reflection";
				// reflection must be assigned before the five searches below, which call FindById
				// on it.
				this.reflection = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.ControlNode>(__temp_Find10);
				string __temp_Find11 = "txtRoyalTimer";
				this.txtRoyalTimer = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_Find11);
				// This id repeats the one used for title0 above; only the node the search starts
				// from (reflection here, tableItem there) differs, and the result goes to the
				// reflection-prefixed field.
				string __temp_Find12 = "title0";
				this.reflectiontitle0 = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find12);
				string __temp_Find13 = "title1";
				this.reflectiontitle1 = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find13);
				string __temp_Find14 = "txtBuyIn";
				this.reflectiontxtBuyIn = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find14);
				string __temp_Find15 = "txtBlind";
				this.reflectiontxtBlind = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find15);
				string __temp_Find16 = "txtStakes";
				this.reflectiontxtStakes = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find16);
				// Runs after all sixteen fields are set.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Sends "up" to tableItem's machine. It needs tableItem to be set, because reading
		/// StateMachine on a null field throws.
		/// </summary>
		public virtual void tableItem_Up()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt9 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this5 = this.tableItem;
				__temp_stmt9 = __temp_this5;
				Evtero.Fsm.BaseState __temp_StateMachine11 = __temp_stmt9.StateMachine;
				Evtero.Events.Event __temp_rvalue10 = new Evtero.Events.ParamEvent<string>("up");
				__temp_StateMachine11.SendEvent(__temp_rvalue10);
			}
		}
		
		
		/// <summary>
		/// Sends "dis" to the same tableItem machine as tableItem_Up.
		/// </summary>
		public virtual void tableItem_Dis()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt9 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this5 = this.tableItem;
				__temp_stmt9 = __temp_this5;
				Evtero.Fsm.BaseState __temp_StateMachine11 = __temp_stmt9.StateMachine;
				Evtero.Events.Event __temp_rvalue10 = new Evtero.Events.ParamEvent<string>("dis");
				__temp_StateMachine11.SendEvent(__temp_rvalue10);
			}
		}
		
		
		/// <summary>
		/// Sends "reflection_hide" to reflection's machine rather than tableItem's, so it depends
		/// on reflection having been found in initializeComponents.
		/// </summary>
		public virtual void reflection_ReflectionHide()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt9 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this5 = this.reflection;
				__temp_stmt9 = __temp_this5;
				Evtero.Fsm.BaseState __temp_StateMachine11 = __temp_stmt9.StateMachine;
				Evtero.Events.Event __temp_rvalue10 = new Evtero.Events.ParamEvent<string>("reflection_hide");
				__temp_StateMachine11.SendEvent(__temp_rvalue10);
			}
		}
		
		
		/// <summary>
		/// Counterpart of reflection_ReflectionHide: it sends "reflection_show" to the same
		/// reflection machine.
		/// </summary>
		public virtual void reflection_ReflectionShow()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt9 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this5 = this.reflection;
				__temp_stmt9 = __temp_this5;
				Evtero.Fsm.BaseState __temp_StateMachine11 = __temp_stmt9.StateMachine;
				Evtero.Events.Event __temp_rvalue10 = new Evtero.Events.ParamEvent<string>("reflection_show");
				__temp_StateMachine11.SendEvent(__temp_rvalue10);
			}
		}
		
		
	}
}

namespace heat.views.lobby.selectTable
{
	using Evtero.Fsm;
	using Evtero.Events;
	using Evtero.Content;
	using Evtero.Utils;
	using Evtero.Components;
	
	using Evtero.Scene.V3;
	using Evtero.Scene.V3.Widgets;
	
	using sydenor.common.ui;
	
	/// <summary>
	/// Uses the same fields, lookup ids, lookup order and event methods as SceneRoyalItemView; only
	/// the scene path stored in __meta__ differs.
	/// </summary>
	public class SceneSpecialItemView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		static SceneSpecialItemView()
		{
			// This path points to the special item scene, which is the only place where this
			// class's data differs from the royal view.
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/sceneSpecialItem@.object"})}, new int[0], new double[0]);
			heat.views.lobby.selectTable.SceneSpecialItemView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		
		public SceneSpecialItemView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Root button found under _sceneObject; the other fields are searched inside it or inside
		/// reflection.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ButtonNode tableItem;
		
		public Evtero.Scene.V3.ContainerNode bgLeague;
		
		public Evtero.Scene.V3.BitmapTextNode title1Glow;
		
		public Evtero.Scene.V3.BitmapTextNode title0Glow;
		
		public Evtero.Scene.V3.BitmapTextNode title1;
		
		public Evtero.Scene.V3.BitmapTextNode title0;
		
		public Evtero.Scene.V3.BitmapTextNode txtBuyIn;
		
		public Evtero.Scene.V3.BitmapTextNode txtBlind;
		
		public Evtero.Scene.V3.BitmapTextNode txtStakes;
		
		/// <summary>
		/// Search root for the five reflection* fields, and the target of the two reflection_*
		/// methods.
		/// </summary>
		public Evtero.Scene.V3.ControlNode reflection;
		
		public Evtero.Scene.V3.LayeredBitmap2TextNode txtRoyalTimer;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontitle0;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontitle1;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontxtBuyIn;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontxtBlind;
		
		public Evtero.Scene.V3.BitmapTextNode reflectiontxtStakes;
		
		/// <summary>
		/// Same three-stage order as in the royal view: tableItem first, then ten nodes inside it,
		/// then five inside reflection.
		/// </summary>
		public override void  initializeComponents()
		{
			unchecked
			{
				string __temp_Find1 = "tableItem";
				this.tableItem = this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(__temp_Find1);
				string __temp_Find2 = "bgLeague";
				this.bgLeague = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.ContainerNode>(__temp_Find2);
				string __temp_Find3 = "title1Glow";
				this.title1Glow = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find3);
				string __temp_Find4 = "title0Glow";
				this.title0Glow = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find4);
				string __temp_Find5 = "title1";
				this.title1 = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find5);
				string __temp_Find6 = "title0";
				this.title0 = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find6);
				string __temp_Find7 = "txtBuyIn";
				this.txtBuyIn = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find7);
				string __temp_Find8 = "txtBlind";
				this.txtBlind = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find8);
				string __temp_Find9 = "txtStakes";
				this.txtStakes = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find9);
				string __temp_Find10 = "reflection";
				// Assigning reflection here is required before the reflection* lookups that
				// follow.
				this.reflection = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.ControlNode>(__temp_Find10);
				string __temp_Find11 = "txtRoyalTimer";
				this.txtRoyalTimer = ((Evtero.Scene.V3.AbstractNode) (this.tableItem) ).FindById<Evtero.Scene.V3.LayeredBitmap2TextNode>(__temp_Find11);
				// The id "title0" is reused with reflection as the search root, so the result goes
				// to reflectiontitle0 and not to title0.
				string __temp_Find12 = "title0";
				this.reflectiontitle0 = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find12);
				string __temp_Find13 = "title1";
				this.reflectiontitle1 = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find13);
				string __temp_Find14 = "txtBuyIn";
				this.reflectiontxtBuyIn = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find14);
				string __temp_Find15 = "txtBlind";
				this.reflectiontxtBlind = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find15);
				string __temp_Find16 = "txtStakes";
				this.reflectiontxtStakes = ((Evtero.Scene.V3.AbstractNode) (this.reflection) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find16);
				// Base initialization runs once every field has its value.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Sends "up" to tableItem's machine; this requires initializeComponents to have run.
		/// </summary>
		public virtual void tableItem_Up()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt9 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this5 = this.tableItem;
				__temp_stmt9 = __temp_this5;
				Evtero.Fsm.BaseState __temp_StateMachine11 = __temp_stmt9.StateMachine;
				Evtero.Events.Event __temp_rvalue10 = new Evtero.Events.ParamEvent<string>("up");
				__temp_StateMachine11.SendEvent(__temp_rvalue10);
			}
		}
		
		
		/// <summary>
		/// Sends "dis" to tableItem's machine.
		/// </summary>
		public virtual void tableItem_Dis()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.ButtonNode __temp_stmt9 = default(Evtero.Scene.V3.Widgets.ButtonNode);
				Evtero.Scene.V3.Widgets.ButtonNode __temp_this5 = this.tableItem;
				__temp_stmt9 = __temp_this5;
				Evtero.Fsm.BaseState __temp_StateMachine11 = __temp_stmt9.StateMachine;
				Evtero.Events.Event __temp_rvalue10 = new Evtero.Events.ParamEvent<string>("dis");
				__temp_StateMachine11.SendEvent(__temp_rvalue10);
			}
		}
		
		
		/// <summary>
		/// Sends "reflection_hide" to reflection's machine, not to tableItem's.
		/// </summary>
		public virtual void reflection_ReflectionHide()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt9 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this5 = this.reflection;
				__temp_stmt9 = __temp_this5;
				Evtero.Fsm.BaseState __temp_StateMachine11 = __temp_stmt9.StateMachine;
				Evtero.Events.Event __temp_rvalue10 = new Evtero.Events.ParamEvent<string>("reflection_hide");
				__temp_StateMachine11.SendEvent(__temp_rvalue10);
			}
		}
		
		
		/// <summary>
		/// Sends "reflection_show" to reflection's machine.
		/// </summary>
		public virtual void reflection_ReflectionShow()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt9 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this5 = this.reflection;
				__temp_stmt9 = __temp_this5;
				Evtero.Fsm.BaseState __temp_StateMachine11 = __temp_stmt9.StateMachine;
				Evtero.Events.Event __temp_rvalue10 = new Evtero.Events.ParamEvent<string>("reflection_show");
				__temp_StateMachine11.SendEvent(__temp_rvalue10);
			}
		}
		
		
	}
}

namespace heat.views.lobby.selectTable
{
	using Evtero.Fsm;
	using Evtero.Events;
	using Evtero.Content;
	using Evtero.Utils;
	using Evtero.Components;
	
	using Evtero.Scene.V3;
	using Evtero.Scene.V3.Widgets;
	
	using sydenor.common.ui;
	
	/// <summary>
	/// View over a league separator row. The root is a ControlNode, not a button, and holds the
	/// league and playoffs texts; the four event methods go to its machine.
	/// </summary>
	public class SceneLeagueSeparatorItemView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		static SceneLeagueSeparatorItemView()
		{
			// The separator scene path, stored in the same two-level object as in the other views.
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/sceneLeagueSeparatorItem@.object"})}, new int[0], new double[0]);
			heat.views.lobby.selectTable.SceneLeagueSeparatorItemView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		
		public SceneLeagueSeparatorItemView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Found directly under _sceneObject; both text fields are searched inside it.
		/// </summary>
		public Evtero.Scene.V3.ControlNode leagueSeparatorItem;
		
		public Evtero.Scene.V3.BitmapTextNode txtLeague;
		
		public Evtero.Scene.V3.BitmapTextNode txtPlayoffs;
		
		/// <summary>
		/// Looks up the root first, then the two texts inside it, and calls the base last.
		/// </summary>
		public override void  initializeComponents()
		{
			unchecked
			{
				string __temp_Find1 = "leagueSeparatorItem";
				// Must come before the two lookups below, which start their search from this node.
				this.leagueSeparatorItem = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_Find1);
				string __temp_Find2 = "txtLeague";
				this.txtLeague = ((Evtero.Scene.V3.AbstractNode) (this.leagueSeparatorItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find2);
				string __temp_Find3 = "txtPlayoffs";
				this.txtPlayoffs = ((Evtero.Scene.V3.AbstractNode) (this.leagueSeparatorItem) ).FindById<Evtero.Scene.V3.BitmapTextNode>(__temp_Find3);
				// Called after all three fields are assigned.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Sends "up" to leagueSeparatorItem's machine; the field must already be set by
		/// initializeComponents.
		/// </summary>
		public virtual void leagueSeparatorItem_Up()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt5 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this1 = this.leagueSeparatorItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("up");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "stay" to the separator's machine.
		/// </summary>
		public virtual void leagueSeparatorItem_Stay()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt5 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this1 = this.leagueSeparatorItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("stay");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "down" to the separator's machine.
		/// </summary>
		public virtual void leagueSeparatorItem_Down()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt5 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this1 = this.leagueSeparatorItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("down");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
		/// <summary>
		/// Sends "playoffs". It is a separate event from the playoffs-related events in
		/// SceneUserItemView, because it goes to this view's own node.
		/// </summary>
		public virtual void leagueSeparatorItem_Playoffs()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt5 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this1 = this.leagueSeparatorItem;
				__temp_stmt5 = __temp_this1;
				Evtero.Fsm.BaseState __temp_StateMachine7 = __temp_stmt5.StateMachine;
				Evtero.Events.Event __temp_rvalue6 = new Evtero.Events.ParamEvent<string>("playoffs");
				__temp_StateMachine7.SendEvent(__temp_rvalue6);
			}
		}
		
		
	}
}

namespace heat.views.lobby.selectTable
{
	using Evtero.Fsm;
	using Evtero.Events;
	using Evtero.Content;
	using Evtero.Utils;
	using Evtero.Components;
	
	using Evtero.Scene.V3;
	using Evtero.Scene.V3.Widgets;
	
	using sydenor.common.ui;
	
	/// <summary>
	/// View over a disabled ring with a loading indicator. Its nodes are nested four deep (ringBtn,
	/// then RT, then loader, then progressLoading), and its events go either to ringBtn or to
	/// loader.
	/// </summary>
	public class SceneRingDisabledView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		static SceneRingDisabledView()
		{
			// Unlike the four item views, this scene path has no "@" before ".object".
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/sceneRingDisabled.object"})}, new int[0], new double[0]);
			heat.views.lobby.selectTable.SceneRingDisabledView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Passes both arguments to the base; the four node fields stay null until
		/// initializeComponents runs.
		/// </summary>
		public SceneRingDisabledView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Top of the chain, found under _sceneObject; despite the name it is a ControlNode, not a
		/// ButtonNode.
		/// </summary>
		public Evtero.Scene.V3.ControlNode ringBtn;
		
		/// <summary>
		/// Filled from the id "RT"; the field's lower-case spelling has no effect on the lookup.
		/// </summary>
		public Evtero.Scene.V3.RenderTargetNode rT;
		
		/// <summary>
		/// Found inside rT; the four loader_* methods send to its machine.
		/// </summary>
		public Evtero.Scene.V3.ControlNode loader;
		
		/// <summary>
		/// Deepest node of the chain. This class only locates it and exposes the field; none of its
		/// methods send to it.
		/// </summary>
		public Evtero.Scene.V3.Widgets.ProgressBarNode progressLoading;
		
		/// <summary>
		/// Each lookup searches inside the node found just before it, so the four steps form a
		/// strict chain and cannot be reordered.
		/// </summary>
		public override void  initializeComponents()
		{
			unchecked
			{
				string __temp_Find1 = "ringBtn";
				this.ringBtn = this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(__temp_Find1);
				string __temp_Find2 = "RT";
				// The search root is ringBtn and the id is upper-case "RT".
				this.rT = ((Evtero.Scene.V3.AbstractNode) (this.ringBtn) ).FindById<Evtero.Scene.V3.RenderTargetNode>(__temp_Find2);
				string __temp_Find3 = "loader";
				// Depends on rT from the step before.
				this.loader = ((Evtero.Scene.V3.AbstractNode) (this.rT) ).FindById<Evtero.Scene.V3.ControlNode>(__temp_Find3);
				string __temp_Find4 = "progressLoading";
				// Depends on loader from the step before; this is the last link of the chain.
				this.progressLoading = ((Evtero.Scene.V3.AbstractNode) (this.loader) ).FindById<Evtero.Scene.V3.Widgets.ProgressBarNode>(__temp_Find4);
				// The base step runs only after the whole chain has been resolved.
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// Sends "default_ring" to ringBtn's machine; ringBtn must already be set by
		/// initializeComponents.
		/// </summary>
		public virtual void ringBtn_DefaultRing()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt10 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this6 = this.ringBtn;
				__temp_stmt10 = __temp_this6;
				Evtero.Fsm.BaseState __temp_StateMachine12 = __temp_stmt10.StateMachine;
				Evtero.Events.Event __temp_rvalue11 = new Evtero.Events.ParamEvent<string>("default_ring");
				__temp_StateMachine12.SendEvent(__temp_rvalue11);
			}
		}
		
		
		/// <summary>
		/// Sends "loading_ring" to ringBtn's machine, the same machine used by ringBtn_DefaultRing.
		/// </summary>
		public virtual void ringBtn_LoadingRing()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt10 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this6 = this.ringBtn;
				__temp_stmt10 = __temp_this6;
				Evtero.Fsm.BaseState __temp_StateMachine12 = __temp_stmt10.StateMachine;
				Evtero.Events.Event __temp_rvalue11 = new Evtero.Events.ParamEvent<string>("loading_ring");
				__temp_StateMachine12.SendEvent(__temp_rvalue11);
			}
		}
		
		
		/// <summary>
		/// First of four loader events. They go to loader's machine, not to ringBtn's, and this one
		/// sends "empty".
		/// </summary>
		public virtual void loader_Empty()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt10 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this6 = this.loader;
				__temp_stmt10 = __temp_this6;
				Evtero.Fsm.BaseState __temp_StateMachine12 = __temp_stmt10.StateMachine;
				Evtero.Events.Event __temp_rvalue11 = new Evtero.Events.ParamEvent<string>("empty");
				__temp_StateMachine12.SendEvent(__temp_rvalue11);
			}
		}
		
		
		/// <summary>
		/// Sends "show" to loader's machine.
		/// </summary>
		public virtual void loader_Show()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt10 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this6 = this.loader;
				__temp_stmt10 = __temp_this6;
				Evtero.Fsm.BaseState __temp_StateMachine12 = __temp_stmt10.StateMachine;
				Evtero.Events.Event __temp_rvalue11 = new Evtero.Events.ParamEvent<string>("show");
				__temp_StateMachine12.SendEvent(__temp_rvalue11);
			}
		}
		
		
		/// <summary>
		/// Sends "static" to loader's machine.
		/// </summary>
		public virtual void loader_Static()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt10 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this6 = this.loader;
				__temp_stmt10 = __temp_this6;
				Evtero.Fsm.BaseState __temp_StateMachine12 = __temp_stmt10.StateMachine;
				Evtero.Events.Event __temp_rvalue11 = new Evtero.Events.ParamEvent<string>("static");
				__temp_StateMachine12.SendEvent(__temp_rvalue11);
			}
		}
		
		
		/// <summary>
		/// Sends "hide" to loader's machine. Like every event method in this class, it needs loader
		/// to have been resolved through the full chain first.
		/// </summary>
		public virtual void loader_Hide()
		{
			unchecked
			{
				Evtero.Scene.V3.ControlNode __temp_stmt10 = default(Evtero.Scene.V3.ControlNode);
				Evtero.Scene.V3.ControlNode __temp_this6 = this.loader;
				__temp_stmt10 = __temp_this6;
				Evtero.Fsm.BaseState __temp_StateMachine12 = __temp_stmt10.StateMachine;
				Evtero.Events.Event __temp_rvalue11 = new Evtero.Events.ParamEvent<string>("hide");
				__temp_StateMachine12.SendEvent(__temp_rvalue11);
			}
		}
		
		
	}
}
