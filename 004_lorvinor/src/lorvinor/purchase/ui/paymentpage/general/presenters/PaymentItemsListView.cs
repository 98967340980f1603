/*
 * Holds the store's packages in a table of one row that scrolls sideways, clipped to _scrollSize.
 * The two arrow buttons are given by the owner together with a show and a hide function each, and
 * their clicks scroll by one package width. setupData must run before show or any scrolling,
 * because it creates _table; every scroll, whether by dragging or by the arrows, runs updateArrows
 * so that each arrow is visible only while there is more content on its side. A tapped package is
 * sent out through itemSelected as its model.
 */
namespace lorvinor.purchase.ui.paymentpage.general.presenters
{
	/// <summary>
	/// The store's packages in a row that scrolls sideways within its size: a package tapped is
	/// told by itemSelected; the arrows scroll by one package and are shown only while there is
	/// more to that side (each arrow's show or hide function runs when it is set so).
	/// </summary>
	public class PaymentItemsListView : global::Evtero.Scene.V3.ContainerNode
	{
		public PaymentItemsListView(global::lorvinor.PokerFriendsGame game, global::lorvinor.presenters.PresenterFactory presenterFactory, global::Evtero.Size scrollSize, global::Evtero.Scene.V3.Widgets.ButtonNode btnArrowRight, global::haxe.lang.Function btnArrowRightShow, global::haxe.lang.Function btnArrowRightHide, global::Evtero.Scene.V3.Widgets.ButtonNode btnArrowLeft, global::haxe.lang.Function btnArrowLeftShow, global::haxe.lang.Function btnArrowLeftHide) : base(((global::Evtero.Game) (game) ), 0)
		{
			// Sends the tapped item's PaymentItemModel; listeners subscribe through this signal
			// and never get a table index.
			this.itemSelected = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			this._presenterFactory = presenterFactory;
			this._scrollSize = scrollSize;
			this._btnArrowRight = btnArrowRight;
			this._btnArrowRightShow = btnArrowRightShow;
			this._btnArrowRightHide = btnArrowRightHide;
			this._btnArrowLeft = btnArrowLeft;
			this._btnArrowLeftShow = btnArrowLeftShow;
			this._btnArrowLeftHide = btnArrowLeftHide;
			// The arrow handlers are added here and removed in Dispose; a later call to setupData
			// does not touch them.
			this._btnArrowRight.Clicked += this.onRightArrowClicked;
			this._btnArrowLeft.Clicked += this.onLeftArrowClicked;
		}


		public global::momo.signals.SignalBase1<object> itemSelected;

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::Evtero.Size _scrollSize;

		public global::Evtero.Scene.V3.Widgets.ButtonNode _btnArrowRight;

		/// <summary>
		/// Called every time updateArrows makes the right arrow visible, not only when its state
		/// changes.
		/// </summary>
		public global::haxe.lang.Function _btnArrowRightShow;

		public global::haxe.lang.Function _btnArrowRightHide;

		public global::Evtero.Scene.V3.Widgets.ButtonNode _btnArrowLeft;

		public global::haxe.lang.Function _btnArrowLeftShow;

		public global::haxe.lang.Function _btnArrowLeftHide;

		public global::momo.widgets.TableNodeWithItemAccess _table;

		/// <summary>
		/// The same array the model reads, so a tapped column indexes straight into it.
		/// </summary>
		public global::Array<object> _items;

		/// <summary>
		/// The packages are laid out with the focused one scrolled into view.
		/// </summary>
		public virtual void setupData(global::Array<object> items, int focusedItemIndex, global::sydenor.common.ui.controls.IWebImageCache imageCache, bool cacheReady)
		{
			this._items = items;
			this._table = new global::momo.widgets.TableNodeWithItemAccess(this.Game, new global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemBinding(this._presenterFactory, imageCache, cacheReady));
			// The touchable area and bounding rect both use the scroll size, so taps and drawing
			// stay inside the visible window.
			this._table.TouchableArea = new global::Evtero.Rectangle(this._scrollSize);
			this._table.BoundingRect = new global::Evtero.Rectangle(this._scrollSize);
			this._table.IndexTouchUp += this.onItemClicked;
			this._table.Scroll += this.onScroll;
			this.AddChild(this._table);
			this._table.DataModel = new global::lorvinor.purchase.ui.paymentpage.general.presenters._PaymentItemsListView.PaymentItemsListModel(items);
			// Index 0 already sits at the start, and an index past the end is skipped, so only 1
			// up to length minus 1 causes a scroll.
			if (( ( focusedItemIndex > 0 ) && ( focusedItemIndex < items.length ) ))
			{
				this.scrollTo(this.itemOffset(focusedItemIndex));
			}

		}


		public virtual void show()
		{
			// Arrows are updated here because their state depends on a table laid out by
			// setupData.
			this.Visible = true;
			this.updateArrows();
		}


		public virtual void onItemClicked(global::Evtero.MVC.Index index)
		{
			// The row is always 0, so the column alone picks the item.
			this.itemSelected.emit(this._items[index.Column]);
		}


		public virtual void onRightArrowClicked()
		{
			// Steps by the width of the first cell, so every step equals one package only while
			// all cells are that wide; scrollTo clamps the end.
			this.scrollTo(( this._table.ContentOffset.X + this.itemWidth() ));
		}


		public virtual void onLeftArrowClicked()
		{
			this.scrollTo(( this._table.ContentOffset.X - this.itemWidth() ));
		}


		public virtual void onScroll(global::Evtero.Vector2D offset)
		{
			this.updateArrows();
		}


		/// <summary>
		/// The offset is kept between the row's start and the last place where its end is still
		/// within the list.
		/// </summary>
		public virtual void scrollTo(double x)
		{
			// The furthest offset that still fills the window. For example, content 1000 wide in a
			// 400-wide window gives 600; content narrower than the window gives 0, so the row
			// cannot scroll.
			double maxOffset = global::System.Math.Max(0.0, ( ((double) (this._table.ContentSize.Width) ) - this._scrollSize.Width ));
			// The requested x is clamped to 0 through maxOffset and the vertical offset is kept.
			// With a maxOffset of 600, an x of 700 becomes 600 and an x of -50 becomes 0.
			this._table.ContentOffset = new global::Evtero.Vector2D(((float) (global::System.Math.Min(maxOffset, global::System.Math.Max(0.0, x))) ), this._table.ContentOffset.Y);
		}


		public virtual double itemOffset(int column)
		{
			// The cell's visual X is added to the current offset, which gives the offset that
			// scrolls the cell to the window's left edge.
			return ( this._table.VisualRect(new global::Evtero.MVC.Index(0, column)).X + this._table.ContentOffset.X );
		}


		public virtual double itemWidth()
		{
			return this._table.VisualRect(new global::Evtero.MVC.Index(0, 0)).Width;
		}


		public virtual void updateArrows()
		{
			// With an offset of 600, a window of 400 and content of 1000, 1000 is not less than
			// 1000, so the right arrow hides at the end of the row.
			bool moreToTheRight = ( ( this._table.ContentOffset.X + this._scrollSize.Width ) < this._table.ContentSize.Width );
			bool moreToTheLeft = ( this._table.ContentOffset.X > 0 );
			this._btnArrowRight.Visible = moreToTheRight;
			( (moreToTheRight) ? (this._btnArrowRightShow) : (this._btnArrowRightHide) ).__hx_invoke0_o();
			this._btnArrowLeft.Visible = moreToTheLeft;
			( (moreToTheLeft) ? (this._btnArrowLeftShow) : (this._btnArrowLeftHide) ).__hx_invoke0_o();
		}


		/// <summary>
		/// Only the arrow handlers added in the constructor are removed here; the table's handlers
		/// go with the table as a child.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this._btnArrowRight.Clicked -= this.onRightArrowClicked;
				this._btnArrowLeft.Clicked -= this.onLeftArrowClicked;
			}

			base.Dispose(disposing);
		}

	}
}
