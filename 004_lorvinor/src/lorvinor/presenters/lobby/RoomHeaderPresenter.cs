/*
 * Presents a room header in the lobby list. setData chooses lock and separator states from the
 * model's index, where 0, 1 and 2 select Pits, Grounds and Royal. It also places the header
 * vertically below the room's tables. unlockRoom switches to the matching unlock state and returns
 * an action that sends the state machine event. onInit attaches a ParamEventFilter whose animation
 * events play unlock sounds, and onDispose detaches it.
 */
using System;
using haxe.lang;
using momo.system;
using lorvinor.presenters.list;
using heat.views.lobby.selectTable;
using Evtero.Scene.V3;
using lorvinor.sound;
using Evtero.Events.Filters;
using Evtero.Events;
using lorvinor.models;
using Evtero.Actions;
using Evtero.Text;
using momo.ext.actions;
using lorvinor.text.generated;
using lorvinor.utils;
using momo.utils;
using lorvinor.log;

namespace lorvinor.presenters.lobby
{
	public class RoomHeaderPresenter : BaseListItemPresenter<SceneRoomHeaderItemView>
	{
		//===========================================================================
		//  Constructor
		//---------------------------------------------------------------------------

		public RoomHeaderPresenter (SoundController soundController)
		{
			
			this._soundController = soundController;
		}

		//===========================================================================
		//  Variables
		//---------------------------------------------------------------------------

		public SoundController _soundController;

		public ParamEventFilter _eventFilter;

		/// <summary>
		/// Set by setData; unlockRoom and the error function read its index.
		/// </summary>
		public RoomHeaderModel data;

		//===========================================================================
		//  Methods
		//---------------------------------------------------------------------------

		public virtual int getListOffset ()
		{
			// The list offset is the height of the roomListOffset node's bounds.
			return this.view.roomListOffset.BoundingRect.Height;
		}

		public virtual void setData (RoomHeaderModel model)
		{
			this.data = model;
			// The lock shows only when the room is locked and has a league name to unlock;
			// otherwise the lock is switched off.
			if (this.data.isLocked && !string.Equals(this.data.leagueNameToUnlock, default(string)))
			{
				double tmp = model.index;
				double tmp1 = tmp;
				// An index outside 0 to 2 leaves the lock state as it was, but the unlock text is
				// still set.
				if (tmp1 == 0)
				{
					this.view.roomHeaderItem_LockPits();
				}
				else if (tmp1 == 1)
				{
					this.view.roomHeaderItem_LockGrounds();
				}
				else if (tmp1 == 2)
				{
					this.view.roomHeaderItem_LockRoyal();
				}
				string _str = LocalizedText_en.tableHeaderLeagueLockText;
				string _str1 = this.data.leagueNameToUnlock.ToUpperInvariant();
				((FormattedTextLine) this.view.unlockTxt.FormattedTextLine).Text = FormatUtil.formatSingle(_str, ((object) (_str1)));
			}
			else
			{
				this.view.roomHeaderItem_LockOff();
			}
			// The coming-soon separator takes priority over the separator chosen by index.
			if (this.data.isCommingSoon)
			{
				this.view.roomHeaderItem_SeparatorComingSoon();
			}
			else
			{
				double tmp2 = this.data.index;
				double tmp3 = tmp2;
				if (tmp3 == 0)
				{
					this.view.roomHeaderItem_SeparatorPits();
				}
				else if (tmp3 == 1)
				{
					this.view.roomHeaderItem_SeparatorGrounds();
				}
				else if (tmp3 == 2)
				{
					this.view.roomHeaderItem_SeparatorRoyal();
				}
			}
			// The y position is the number of regular tables times tableHeight plus the number of
			// special tables times specialTableHeight. For example, heights of 100 and 150 with 3
			// and 1 tables give 450. X stays unchanged.
			int _y = Math.round(this.data.get_tablesCount() * RoomsListView.tableHeight + this.data.get_specialTablesCount() * RoomsListView.specialTableHeight);
			this.view.get_sceneObject().TransformModel.Position = new Evtero.Vector2D(this.view.get_sceneObject().TransformModel.Position.X, ((float) (_y)));
		}

		public virtual AbstractAction unlockRoom ()
		{
			RoomHeaderPresenter gthis = this;
			double tmp = this.data.index;
			double tmp1 = tmp;
			// Each known index first switches the view to its unlock state, then returns the
			// action that sends the matching separator event.
			if (tmp1 == 0)
			{
				this.view.roomHeaderItem_UnlockPits();
				return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.roomHeaderItem, "separator_pits_unlock");
			}
			else
			{
				if (tmp1 == 1)
				{
					this.view.roomHeaderItem_UnlockGrounds();
					return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.roomHeaderItem, "separator_grounds_unlock");
				}
				else
				{
					if (tmp1 == 2)
					{
						this.view.roomHeaderItem_UnlockRoyal();
						return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.roomHeaderItem, "separator_royal_unlock");
					}
					else
					{
						// Any other index still returns an action, which logs an error when run,
						// so callers always get something to run.
						return momo.ext.actions._FuncAction.FuncAction_Impl_._new(new RoomHeaderPresenter_unlockRoom_80__Fun(gthis), default(haxe.lang.Null<bool>));
					}
				}
			}
		}

		public override void onInit ()
		{
			this._eventFilter = new momo.system.ParamEventFilter();
			// Animation parameter events from the header item go to onAnimEvent by name; onDispose
			// removes a matching closure and the filter.
			this._eventFilter.onParamEvent.@add(new haxe.lang.Closure(this, "onAnimEvent", 1334769450));
			this.view.roomHeaderItem.EventFilters.Add((Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter));
		}

		public override void onDispose ()
		{
			this._eventFilter.onParamEvent.@remove(new haxe.lang.Closure(this, "onAnimEvent", 1334769450));
			this.view.roomHeaderItem.EventFilters.Remove(this._eventFilter);
		}

		public override Evtero.Size getItemSize ()
		{
			return this.view.BoundingRect.Size;
		}

		public override System.Type getViewType ()
		{
			return typeof(SceneRoomHeaderItemView);
		}

		/// <summary>
		/// Only the two unlock text cues play sounds; other event names are ignored.
		/// </summary>
		public virtual void onAnimEvent (string eventName)
		{
			if (string.Equals(eventName, "roomUnlockTextBurn"))
			{
				Evtero.Scene.V3.SoundPlayerNode tmp = this._soundController.getRoomUnlockSounds().roomUnlockTextBurnSound;
				tmp.Play();
			}
			else
			{
				if (string.Equals(eventName, "roomNameTextFade"))
				{
					Evtero.Scene.V3.SoundPlayerNode tmp1 = this._soundController.getRoomUnlockSounds().roomNameTextFadeSound;
					tmp1.Play();
				}
			}
		}
	}
}


namespace lorvinor.presenters.lobby {
	/// <summary>
	/// When invoked, logs "No header for index" with the presenter's current index and call-site
	/// details, then returns null.
	/// </summary>
	public class RoomHeaderPresenter_unlockRoom_80__Fun : haxe.lang.Function
	{
		public RoomHeaderPresenter_unlockRoom_80__Fun(lorvinor.presenters.lobby.RoomHeaderPresenter _gthis) : 
				base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			lorvinor.log.PFLog.e(haxe.lang.Runtime.concat("No header for index ", haxe.lang.Runtime.toString(this._gthis.data.index)), null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"unlockRoom", "pf.presenters.lobby.RoomHeaderPresenter", "RoomHeaderPresenter.hx"}, new int[]{1981972957}, new double[]{81}));
			return default(object);
		}
		
		
		public lorvinor.presenters.lobby.RoomHeaderPresenter _gthis;
		
	}
	
}
