/*
 * Presents an array of league benefit items as a one-column table model. The row count is the
 * array length and the column count is fixed at 1. Data returns the item at the index's row, cast
 * to LeagueBenefitsItemModel.
 */
namespace heat.leagueinfo.models
{
	using System;

	public class LeagueBenefitsDataModel : global::Evtero.MVC.AbstractTableModel
	{
		public LeagueBenefitsDataModel(global::Array<object> items) : base()
		{
			this._items = items;
		}


		public global::Array<object> _items;

		public override int RowsCount
		{
			get
			{
				return this._get_RowsCount();
			}

		}


		public override int ColumnsCount
		{
			get
			{
				return this._get_ColumnsCount();
			}

		}


		public override object Data(global::Evtero.MVC.Index index)
		{
			return ((global::heat.leagueinfo.models.LeagueBenefitsItemModel) (this._items[index.Row]) );
		}


		private int _get_RowsCount()
		{
			return this._items.length;
		}


		private int _get_ColumnsCount()
		{
			return 1;
		}

	}
}
