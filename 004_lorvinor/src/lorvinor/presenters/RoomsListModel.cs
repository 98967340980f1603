/*
 * Exposes an array of lobby list items as a one-column table whose row count is the array's
 * length.
 */
using System;
using lorvinor.models;
using haxe.lang;
using Evtero.MVC;
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.presenters{
	public class RoomsListModel : AbstractTableModel {
		public RoomsListModel(global::Array<object> items) : base() {
			global::lorvinor.presenters.RoomsListModel.__hx_ctor_pf_presenters_RoomsListModel(this, items);
		}
		
		/// <summary>
		/// Keeps the passed array itself rather than a copy, so items added or removed later change
		/// RowsCount and Data.
		/// </summary>
		protected static void __hx_ctor_pf_presenters_RoomsListModel(global::lorvinor.presenters.RoomsListModel __hx_this, global::Array<object> items) {
			__hx_this._models = items;
		}
		
		
		public global::Array<object> _models;
		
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
		
		
		/// <summary>
		/// The column in index is ignored. Data returns the item at index.Row cast to
		/// IRoomsListItem, and the cast throws for a non-null element of another type.
		/// </summary>
		public override object Data(global::Evtero.MVC.Index index) {
			return ((global::lorvinor.models.IRoomsListItem) (this._models[index.Row]) );
		}
		
		
		private int _get_RowsCount() {
			return this._models.length;
		}
		
		
		private int _get_ColumnsCount() {
			return 1;
		}
		
	}
}
