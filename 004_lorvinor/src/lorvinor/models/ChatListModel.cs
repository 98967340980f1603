/*
 * Presents an array of chat lines as a one-column table model for the MVC layer: RowsCount is the
 * array's current length, and Data returns the ChatLineModel stored at the requested row.
 */
namespace lorvinor.models {
	public unsafe class ChatListModel : global::Evtero.MVC.AbstractTableModel {
		
		public ChatListModel(global::Evtero.Game game, global::Array<object> messages) {
			unchecked {
				#line 6 "lorvinor/models/ChatListModel.hx"
				this._game = game;
				#line 7 "lorvinor/models/ChatListModel.hx"
				// The array reference is kept, not copied, so later pushes or removals show up in
				// RowsCount and Data.
				this._messages = messages;
			}
		}
		
		
		public override int RowsCount {
			get {
				return this._get_RowsCount();
			}
		}
		
		
		public override int ColumnsCount {
			get {
				return this._get_ColumnsCount();
			}
		}
		
		
		public override object Data(global::Evtero.MVC.Index index) {
			unchecked {
				#line 30 "lorvinor/models/ChatListModel.hx"
				// The column is ignored because there is only one; an element that is not a
				// ChatLineModel throws InvalidCastException here.
				return ((object) (((global::lorvinor.models.ChatLineModel) (this._messages[index.Row]) )) );
			}
		}
		
		
		private int _get_RowsCount() {
			unchecked {
				#line 18 "lorvinor/models/ChatListModel.hx"
				return ((int) (this._messages.length) );
			}
		}
		
		
		private int _get_ColumnsCount() {
			unchecked {
				#line 21 "lorvinor/models/ChatListModel.hx"
				return 1;
			}
		}
		
		
		public global::Evtero.Game _game;
		
		public global::Array<object> _messages;
		
	}
}
