/*
 * Wraps the room header scene node so callers can reach its child nodes and switch its visual
 * state. The static constructor stores the scene asset path in __meta__. initializeComponents must
 * run before any state method: it fills roomHeaderItem, which every state method dereferences, and
 * then resolves roomListOffset and unlockTxt beneath it. Each state method sends one fixed string
 * event to roomHeaderItem's state machine. What lock, unlock, separator or empty actually look
 * like is defined by that state machine, not by this class.
 */
using System;
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using sydenor.common.ui;

namespace heat.views.lobby.selectTable
{
	public class SceneRoomHeaderItemView : UIControl, IInjectable
	{
		/// <summary>
		/// Built once by the static constructor and never changed afterwards; it is the only place
		/// this class names its scene asset.
		/// </summary>
		public static object __meta__;
		public ControlNode roomHeaderItem;
		public ControlNode roomListOffset;
		public BitmapTextNode unlockTxt;
		static SceneRoomHeaderItemView()
		{
			// The inner object holds a one-element array containing the scene object path, and the
			// next line nests it under a second key; the integer keys are kept exactly as written.
			object sceneMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/sceneRoomHeaderItem@.object"})}, new int[0], new double[0]);
			heat.views.lobby.selectTable.SceneRoomHeaderItemView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Only hands the root node and content manager to UIControl; no child lookups happen here,
		/// so every field stays null until initializeComponents runs.
		/// </summary>
		public SceneRoomHeaderItemView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void  initializeComponents()
		{
			string roomHeaderItemId = "roomHeaderItem";
			// This search starts from the base class's _sceneObject, while the next two start from
			// roomHeaderItem, so this assignment has to come first.
			this.roomHeaderItem = ((ControlNode) this._sceneObject.FindById<ControlNode>(roomHeaderItemId));
			string roomListOffsetId = "roomListOffset";
			this.roomListOffset = ((ControlNode) ((AbstractNode) this.roomHeaderItem).FindById<ControlNode>(roomListOffsetId));
			string unlockTxtId = "unlockTxt";
			this.unlockTxt = ((BitmapTextNode) ((AbstractNode) this.roomHeaderItem).FindById<BitmapTextNode>(unlockTxtId));
			// The base call comes after every field is assigned, so base initialization runs with
			// the lookups already done.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// The event name must match one the state machine knows; the method is void, so the caller
		/// gets no sign of whether a transition happened.
		/// </summary>
		public virtual void  roomHeaderItem_LockOff()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("lock_off"));
		}
		
		
		public virtual void  roomHeaderItem_LockPits()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("lock_pits"));
		}
		
		
		public virtual void  roomHeaderItem_LockGrounds()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("lock_grounds"));
		}
		
		
		public virtual void  roomHeaderItem_LockRoyal()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("lock_royal"));
		}
		
		
		/// <summary>
		/// The unlock events mirror the three lock variants (pits, grounds, royal); lock_off has no
		/// unlock counterpart.
		/// </summary>
		public virtual void  roomHeaderItem_UnlockPits()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("unlock_pits"));
		}
		
		
		public virtual void  roomHeaderItem_UnlockGrounds()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("unlock_grounds"));
		}
		
		
		public virtual void  roomHeaderItem_UnlockRoyal()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("unlock_royal"));
		}
		
		
		/// <summary>
		/// Unlike the other events, empty carries no pits, grounds or royal suffix.
		/// </summary>
		public virtual void  roomHeaderItem_Empty()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("empty"));
		}
		
		
		public virtual void  roomHeaderItem_SeparatorPits()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("separator_pits"));
		}
		
		
		public virtual void  roomHeaderItem_SeparatorGrounds()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("separator_grounds"));
		}
		
		
		public virtual void  roomHeaderItem_SeparatorRoyal()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("separator_royal"));
		}
		
		
		/// <summary>
		/// Each _unlock separator event is a separate event name from its plain separator
		/// counterpart, not a modifier on it.
		/// </summary>
		public virtual void  roomHeaderItem_SeparatorPitsUnlock()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("separator_pits_unlock"));
		}
		
		
		public virtual void  roomHeaderItem_SeparatorGroundsUnlock()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("separator_grounds_unlock"));
		}
		
		
		public virtual void  roomHeaderItem_SeparatorRoyalUnlock()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("separator_royal_unlock"));
		}
		
		
		/// <summary>
		/// The only separator event with no pits, grounds or royal variant.
		/// </summary>
		public virtual void  roomHeaderItem_SeparatorComingSoon()
		{
			((ControlNode) this.roomHeaderItem).StateMachine.SendEvent(new ParamEvent<string>("separator_coming_soon"));
		}
	}
}
