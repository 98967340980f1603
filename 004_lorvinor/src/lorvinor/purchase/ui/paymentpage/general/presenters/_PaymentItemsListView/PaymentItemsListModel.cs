/*
 * Shows the package array as one row with one column per package, so index.Column selects the
 * PaymentItemModel. The model reads the array it is given, so any later change to its length
 * changes the column count.
 */
namespace lorvinor.purchase.ui.paymentpage.general.presenters._PaymentItemsListView
{
	/// <summary>
	/// The store's packages as one row, a column each.
	/// </summary>
	public class PaymentItemsListModel : global::Evtero.MVC.AbstractTableModel
	{
		public PaymentItemsListModel(global::Array<object> items) : base()
		{
			this._items = items;
		}


		public global::Array<object> _items;

		public override int RowsCount
		{
			get
			{
				return 1;
			}

		}


		public override int ColumnsCount
		{
			get
			{
				return this._items.length;
			}

		}


		public override object Data(global::Evtero.MVC.Index index)
		{
			// A stored item that is not a PaymentItemModel fails at this cast.
			return ((global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel) (this._items[index.Column]) );
		}

	}
}
