/*
 * Presents one regular table cell in the lobby list, including a lock animation on locked tables
 * that follows hover and touch. onInit finds the stakes header nodes in the item and its
 * reflection, and routes animation parameter events to onAnimEvent through a ParamEventFilter. It
 * also subscribes to touch events and wraps the button in a DelayedCheckedStateButtonExtension
 * that calls proceedTouchEvent. The _hovered and _animationInProgress flags drive the lock
 * animation: a start method raises the in-progress flag, and the "opened" or "closed" animation
 * event clears it. The show methods choose view states from model flags and from the user's level
 * compared with the table's minimum level.
 */
using System;
using haxe.lang;
using momo.system;
using Evtero.Scene.V3;
using momo.signals;
using Evtero.Events.Filters;
using Evtero.Actions;
using momo.ext.actions;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;
using Evtero.Components;
using lorvinor.sound;
using lorvinor.formatting.time;
using momo.utils;
using Enum = System.Enum;
using haxe.ds;
using Evtero;
using Evtero.Text;
using heat.views.lobby.selectTable;
using lorvinor.data.providers;
using lorvinor.models;
using heat.views.lobby.selectTable.roomBackgrounds;
using lorvinor.text.generated;
using lorvinor.presenters.button;
using momo.cs;
using sydenor.common.network;
using lorvinor.utils;
using heat.views.common.commonSounds;

namespace lorvinor.presenters.lobby
{
	public class RegularTablePresenter : TablePresenter<SceneTableItemView>
	{
		//===========================================================================
		//  Constructor
		//---------------------------------------------------------------------------

		public RegularTablePresenter (UserDataProvider userDataProvider, SoundController soundController, PresenterFactory presenterFactory, WebImageLoader webImageLoader): base (userDataProvider, soundController, presenterFactory, webImageLoader)
		{
			
			// Both flags start false, so the first hover or touch on a locked table plays the open
			// animation.
			_hovered = false;
			_animationInProgress = false;
		}

		//===========================================================================
		//  Variables
		//---------------------------------------------------------------------------

		public ParamEventFilter _eventFilter;

		/// <summary>
		/// True from startOpenAnimation or startCloseAnimation until onAnimEvent receives "opened"
		/// or "closed"; while it is set, startLockedAnimation does nothing.
		/// </summary>
		public bool _animationInProgress;

		/// <summary>
		/// Target lock state: true means the lock should be open. Hover events and
		/// proceedTouchEvent set it; up, cancel and showLockedState clear it.
		/// </summary>
		public bool _hovered;

		public DelayedCheckedStateButtonExtension _buttonExtension;

		/// <summary>
		/// Both stakes headers are found by the same id, one under tableItem and one under
		/// reflection; updateStakesLabel writes to both.
		/// </summary>
		public BitmapTextNode _stakesHeaderTxt;

		public BitmapTextNode _reflectionStakesHeaderTxt;

		//===========================================================================
		//  Methods
		//---------------------------------------------------------------------------

		public override void onInit ()
		{
			base.onInit();
			string n = "_txtStakes";
			this._stakesHeaderTxt = this.view.tableItem.FindById<Evtero.Scene.V3.BitmapTextNode>(n);
			string n1 = "_txtStakes";
			this._reflectionStakesHeaderTxt = this.view.reflection.FindById<Evtero.Scene.V3.BitmapTextNode>(n1);
			this._eventFilter = new momo.system.ParamEventFilter();
			momo.signals.SignalBase1<object> destination = this._eventFilter.onParamEvent;
			// onDispose removes a closure built with the same target and name.
			destination.@add(new haxe.lang.Closure(this, "onAnimEvent", 1334769450));
			this.view.tableItem.EventFilters.Add((Evtero.Events.Filters.AbstractEventFilter)this._eventFilter);
			Evtero.Scene.V3.Widgets.ButtonNode tmp = this.view.tableItem;
			Evtero.Scene.V3.Widgets.WidgetNode tmp1 = tmp;
			Evtero.Scene.V3.Widgets.WidgetNode widgetNode = tmp1;
			widgetNode.TouchEvent += new Action<WidgetNode, AbstractTouchEvent>(this.onTouchEvent);
			// The extension receives the generic sound and a callback to proceedTouchEvent, so it
			// can reach the same open path as a direct touch.
			this._buttonExtension = new DelayedCheckedStateButtonExtension(this.view.tableItem, this._genericSound, (haxe.lang.Function)new haxe.lang.Closure(this, "proceedTouchEvent", 312478633));
		}

		public override void showCommingSoon ()
		{
			this.view.tableItem_UpComingSoon();
		}

		public override void showNormalState ()
		{
			base.showNormalState();
			// Play-now wins over recommended here; for play-now tables the default reflection uses
			// its own play-now state.
			if (this._data.playNowTable)
			{
				this.view.tableItem_UpPlayNow();
				if (this._data.isDefault)
				{
					this.view.reflection_ReflectionPlayNowShow();
				}
			}
			else
			{
				if (this._data.isBestForUser)
				{
					this.view.tableItem_UpRecommended();
				}
				else
				{
					this.view.tableItem_UpDefault();
				}
				if (this._data.isDefault)
				{
					this.showReflection_ReflectionShow();
				}
			}
		}

		public virtual bool isCurrentTable (RoomTableModel table)
		{
			if (this._data != null && table != null)
			{
				// Ids are doubles, so they are compared with floatEquals; a null on either side
				// returns false.
				return CsMath.floatEquals(this._data.id, table.id, default(haxe.lang.Null<double>));
			}
			return false;
		}

		public virtual AbstractAction getUnlockTableActionFinished ()
		{
			RegularTablePresenter gthis = this;
			// Below the minimum level there is nothing to unlock, so an empty action keeps callers
			// working.
			if (this._userDataProvider.userLevel < this._data.minLevel)
			{
				return new momo.ext.actions.EmptyAction();
			}
			Array<object> actions = new Array<object>();
			// The function action puts both lock nodes into their unlock state while the state
			// machine event below runs in parallel.
			actions.push(momo.ext.actions._FuncAction.FuncAction_Impl_._new((haxe.lang.Function)new RegularTablePresenter_getUnlockTableActionFinished_109__Fun(gthis), default(haxe.lang.Null<bool>)));
			string tmp = null;
			// Here recommended is checked before play-now: a table with both flags sends
			// "up_unlock_recommended".
			if (this._data.isBestForUser)
			{
				tmp = "up_unlock_recommended";
			}
			else
			{
				if (this._data.playNowTable)
				{
					tmp = "up_unlock_play_now";
				}
				else
				{
					tmp = "up_unlock";
				}
			}
			actions.push(lorvinor.utils.ControlNodeExtensions.sendStateMachineEventActionAndWaiteStateExited(this.view.tableItem, tmp));
			Evtero.Actions.Parallel Evtero_Actions_Parallel;
			// Copies the untyped list into the typed array that the Parallel constructor takes.
			Evtero.Actions.AbstractAction[] array = new Evtero.Actions.AbstractAction[actions.length];
			int i = 0;
			int l = actions.length;
			while ((i < l))
			{
				int i1 = i++;
				array[i1] = ((AbstractAction)(actions[i1]));
			}
			Evtero_Actions_Parallel = new Parallel(array);
			return Evtero_Actions_Parallel;
		}

		public virtual void onTableItemEvent (Evtero.Scene.V3.ContainerNode con, Evtero.Events.Event @event)
		{
			// Only hover events are handled; every other event type is ignored.
			HoverEvent tmp = @event as HoverEvent;
			if (tmp != default(HoverEvent))
			{
				// The hover sound plays only when a generic sound presenter exists; the hover flag
				// updates either way.
				if (this._genericSound != null)
				{
					Evtero.Scene.V3.SoundPlayerNode Evtero_Scene_V3_SoundPlayerNode = ((SoundsGenericView) this._genericSound.view).genericButtonHoverSound;
					Evtero_Scene_V3_SoundPlayerNode.Play();
				}
				this._hovered = tmp.Hover;
				this.startLockedAnimation();
				return;
			}
		}

		public virtual void onTouchEvent (Evtero.Scene.V3.Widgets.WidgetNode widget, AbstractTouchEvent @event)
		{
			TouchEvent tmp = @event as TouchEvent;
			// The three checks are independent: a touch opens only when not hovered, and an up or
			// cancel closes only when hovered.
			if (tmp != default(TouchEvent) && !this._hovered)
			{
				this.proceedTouchEvent();
			}
			UpEvent tmp1 = @event as UpEvent;
			if (tmp1 != default(UpEvent) && this._hovered)
			{
				this._hovered = false;
				this.startLockedAnimation();
			}
			CancelTouchEvent tmp2 = @event as CancelTouchEvent;
			if (tmp2 != default(CancelTouchEvent) && this._hovered)
			{
				this._hovered = false;
				this.startLockedAnimation();
			}
		}

		public virtual void proceedTouchEvent ()
		{
			// This does nothing when already hovered, so repeated calls from the touch handler and
			// the button extension start only one open.
			if (!this._hovered)
			{
				this._hovered = true;
				this.startLockedAnimation();
			}
		}

		public virtual void startLockedAnimation ()
		{
			// Unlocked tables never animate. A request made during an animation is not lost:
			// onAnimEvent compares _hovered with the finished state when the animation ends.
			if (this._animationInProgress || !this._data.get_isLocked())
			{
				return;
			}
			if (this._hovered)
			{
				this.startOpenAnimation();
			}
			else
			{
				this.startCloseAnimation();
			}
		}

		public virtual void startOpenAnimation ()
		{
			this._animationInProgress = true;
			// Uses the same rule as showLockedState: a level lock when the user is below minLevel,
			// otherwise a league lock.
			if (this._userDataProvider.userLevel < this._data.minLevel)
			{
				this.view.lockLevel_LockOpen();
			}
			else
			{
				this.view.lockLeague_LockOpen();
			}
		}

		public virtual void startCloseAnimation ()
		{
			this._animationInProgress = true;
			if (this._userDataProvider.userLevel < this._data.minLevel)
			{
				this.view.lockLevel_LockClose();
			}
			else
			{
				this.view.lockLeague_LockClose();
			}
		}

		/// <summary>
		/// The two sound cues play and return. Otherwise a finished open or close clears the busy
		/// flag and reverses if hover changed meanwhile. Example: hover in starts opening; hover
		/// out during play is skipped by startLockedAnimation; then "opened" sees _hovered false
		/// and starts closing.
		/// </summary>
		public virtual void onAnimEvent (string eventName)
		{
			if (string.Equals(eventName, "newTableLightUp"))
			{
				Evtero.Scene.V3.SoundPlayerNode Evtero_Scene_V3_SoundPlayerNode = this._soundController.getRoomUnlockSounds().newTableLightUpSound;
				Evtero_Scene_V3_SoundPlayerNode.Play();
				return;
			}
			if (string.Equals(eventName, "largeShinePass"))
			{
				Evtero.Scene.V3.SoundPlayerNode Evtero_Scene_V3_SoundPlayerNode1 = this._soundController.getRoomUnlockSounds().largeShinePassSound;
				Evtero_Scene_V3_SoundPlayerNode1.Play();
				return;
			}
			if (string.Equals(eventName, "opened"))
			{
				this._animationInProgress = false;
				if (!this._hovered)
				{
					this.startCloseAnimation();
				}
			}
			else
			{
				if (string.Equals(eventName, "closed"))
				{
					this._animationInProgress = false;
					if (this._hovered)
					{
						this.startOpenAnimation();
					}
				}
			}
		}

		public override void showLockedState ()
		{
			if (this._userDataProvider.userLevel < this._data.minLevel)
			{
				this.view.tableItem_UpLevel();
				// With minLevel 5, both txtLevel and txtLevelStart read "LEVEL 5".
				string _str = Std.@string(this._data.minLevel);
				string str1;
				((FormattedTextLine) this.view.txtLevel.FormattedTextLine).Text = ((FormattedTextLine) this.view.txtLevelStart.FormattedTextLine).Text = str1 = haxe.lang.Runtime.concat("LEVEL ", ((string) (_str)));
			}
			else
			{
				this.view.tableItem_UpLocked();
				string str;
				// A null league name shows as an empty string instead of throwing on
				// ToUpperInvariant.
				if (string.Equals(this._data.unlockLeagueName, default(string)))
				{
					str = "";
				}
				else
				{
					str = this._data.unlockLeagueName.ToUpperInvariant();
				}
				((FormattedTextLine) this.view.txtLeague.FormattedTextLine).Text = str;
			}
			// Resetting both lock nodes and both flags keeps an animation from a previous data
			// binding from carrying over.
			this.view.lockLeague_LockDefault();
			this.view.lockLevel_LockDefault();
			this._animationInProgress = false;
			this._hovered = false;
		}

		public override Evtero.Scene.V3.ContainerNode getBackgroundContainer ()
		{
			return this.view.bgLeague;
		}

		public virtual void showReflection_ReflectionShow ()
		{
			this.view.reflection_ReflectionShow();
		}

		public override void showReflection_ReflectionHide ()
		{
			this.view.reflection_ReflectionHide();
		}

		public override void showTitles (string firstPart, string secondPart)
		{
			string str1;
			((FormattedTextLine) this.view.title0.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontitle0.FormattedTextLine).Text = str1 = firstPart;
			string str2;
			((FormattedTextLine) this.view.title1.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontitle1.FormattedTextLine).Text = str2 = secondPart;
		}

		public override void showBuyIn (string buyIn)
		{
			string str;
			((FormattedTextLine) this.view.txtBuyIn.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontxtBuyIn.FormattedTextLine).Text = str = buyIn;
		}

		public override void showBigBlind (string bigBlind)
		{
			string str;
			((FormattedTextLine) this.view.txtBlind.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontxtBlind.FormattedTextLine).Text = str = bigBlind;
		}

		public override void updateStakesLabel (string label)
		{
			string str;
			((FormattedTextLine) this._stakesHeaderTxt.FormattedTextLine).Text = ((FormattedTextLine) this._reflectionStakesHeaderTxt.FormattedTextLine).Text = str = label;
		}

		public override void showBlinds (string blinds)
		{
			string str;
			((FormattedTextLine) this.view.txtBlind.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontxtBlind.FormattedTextLine).Text = str = blinds;
		}

		public override System.Type getViewType ()
		{
			return typeof(SceneTableItemView);
		}

		public override Evtero.Size getItemSize ()
		{
			// Size comes from tableItem's bounds, not from the whole view with its reflection.
			return this.view.tableItem.BoundingRect.Size;
		}

		public override void onDispose ()
		{
			momo.signals.SignalBase1<object> destination = this._eventFilter.onParamEvent;
			// A new closure with the same target and name is used to remove the handler that
			// onInit added.
			destination.@remove(new haxe.lang.Closure(this, "onAnimEvent", 1334769450));
			Evtero.Scene.V3.Widgets.ButtonNode tmp = this.view.tableItem;
			Evtero.Scene.V3.Widgets.WidgetNode tmp1 = tmp;
			Evtero.Scene.V3.Widgets.WidgetNode widgetNode = tmp1;
			widgetNode.EventOccured -= new Action<WidgetNode, Evtero.Events.Event>(this.onTableItemEvent);
			// The button extension is disposed before base.onDispose runs.
			this._buttonExtension.dispose();
			base.onDispose();
		}
	}
}


namespace lorvinor.presenters.lobby {
	/// <summary>
	/// Holds the presenter and, when invoked by the action, sets both lock nodes to their unlock
	/// state and returns null.
	/// </summary>
	public class RegularTablePresenter_getUnlockTableActionFinished_109__Fun : haxe.lang.Function
	{
		public RegularTablePresenter_getUnlockTableActionFinished_109__Fun(lorvinor.presenters.lobby.RegularTablePresenter _gthis) : 
				base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.view.lockLeague_LockUnlock();
			this._gthis.view.lockLevel_LockUnlock();
			return default(object);
		}
		
		
		public lorvinor.presenters.lobby.RegularTablePresenter _gthis;
		
	}
	
}
