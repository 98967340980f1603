/*
 * Finishes a room unlock when invoked. It marks the view's unlocked room as open, sets each
 * table's lock from the captured user level, and installs a fresh RoomsListModel over the view's
 * room data. It then updates the row height and emits roomUnclockCompleted, so listeners run after
 * the list has been rebuilt.
 */
using System;
using lorvinor.models;
using haxe.lang;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomsListView_showRoomUnlockAnimation_386__Fun : Function {
		public RoomsListView_showRoomUnlockAnimation_386__Fun(int userLevel, global::lorvinor.presenters.RoomsListView _gthis) : base(0, 0) {
			this.userLevel = userLevel;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			this._gthis._unlockedRoom.isLocked = false;
			
			int userLevel_1 = this.userLevel;
			
			{
				int _g = 0;
				
				global::Array<object> _g1 = this._gthis._unlockedRoom.tables;
				
				while (( _g < _g1.length )) {
					global::lorvinor.models.RoomTableModel table = ((global::lorvinor.models.RoomTableModel) (_g1[_g]) );
					
					++_g;
					
					// A table stays locked only when the user level is below its minimum. With
					// userLevel 5, a table with minLevel 7 locks and one with minLevel 5 unlocks.
					table.set_isLocked(( userLevel_1 < table.minLevel ));
				}
				
			}
			
			((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._gthis._table) ).DataModel = ((global::Evtero.MVC.IDataModel) (new global::lorvinor.presenters.RoomsListModel(this._gthis._roomsData)) );
			
			this._gthis.updateRowHeight();
			
			this._gthis.roomUnclockCompleted.@emit();
			
			return null;
		}
		
		
		public int userLevel;
		
		public global::lorvinor.presenters.RoomsListView _gthis;
		
	}
}
