/*
 * Builds and runs the friend-picking list in the table invite panel. setupFriends resolves one
 * TableInviteFriendPresenter per friend from the component context, gives it a view from the UI
 * factory and the shared image cache, and stacks the row views downward in itemsList. Each row
 * reports its switch through onFriendToggled, which keeps _selected in step and refreshes the
 * invite button. clearRows and dispose release the rows, and dispose also releases the image cache
 * and the button handlers wired in onInit.
 */
namespace heat.socialcenter.popup.tableinvite
{
	/// <summary>
	/// The panel at the table that invites online friends to it: a row a friend with the switch
	/// that picks the friend (txtNoData when none is online), the invite button (enabled while a
	/// friend is picked) and close. inviteClicked hands on the friends picked; closeClicked tells
	/// the panel is to hide.
	/// </summary>
	public class TableInvitePopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::Unit, global::heat.views.ext.social.SceneInviteTableView>, global::hxautofac.IInjectable
	{
		public TableInvitePopupPresenter(global::britevex.shared.UIFactory uiFactory, global::Autofac.IComponentContext componentContext) : base()
		{
			this._uiFactory = uiFactory;
			this._componentContext = componentContext;
			this._rows = new global::Array<object>();
			this._selected = new global::Array<object>();
			// One image cache serves every row, so rows built by a later setupFriends call reuse
			// it; this class disposes it only in dispose.
			this._imageCache = new global::sydenor.common.ui.controls.WebImageCache(default(global::haxe.lang.Null<int>));
			this.inviteClicked = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			this.closeClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
		}

		public global::britevex.shared.UIFactory _uiFactory;

		public global::Autofac.IComponentContext _componentContext;

		/// <summary>
		/// Holds the row presenters so clearRows can dispose each one.
		/// </summary>
		public global::Array<object> _rows;

		/// <summary>
		/// Holds the picked OnlineFriendModel objects; onFriendToggled keeps each friend in it at
		/// most once.
		/// </summary>
		public global::Array<object> _selected;

		public global::sydenor.common.ui.controls.IWebImageCache _imageCache;

		public global::momo.signals.SignalBase1<object> inviteClicked;

		public global::momo.signals.SignalBase0 closeClicked;

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.social.SceneInviteTableView);
		}

		public override void onInit()
		{
			this.popup.view.btnInvite.Clicked += this.onInvite;
			this.popup.view.btnClose.Clicked += this.onClose;
			// Sends inviteTable its empty event as the starting state; showPanel sends the later
			// ones.
			this.popup.view.inviteTable_Empty();
		}

		/// <summary>
		/// The panel the outside-touch filter leaves alone.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ContainerNode getAllowedView()
		{
			return this.popup.view.inviteTable;
		}

		/// <summary>
		/// One row a friend (OnlineFriendModel), none picked.
		/// </summary>
		public virtual void setupFriends(global::Array<object> friends)
		{
			// Disposes the old rows and drops every pick first, so a second call rebuilds the list
			// rather than adding to it.
			this.clearRows();
			float y = 0;
			for (int i = 0; i < friends.length; i++)
			{
				global::heat.socialcenter.popup.tableinvite.list.TableInviteFriendPresenter row = (global::heat.socialcenter.popup.tableinvite.list.TableInviteFriendPresenter) global::Autofac.ResolutionExtensions.Resolve(this._componentContext, typeof(global::heat.socialcenter.popup.tableinvite.list.TableInviteFriendPresenter));
				global::heat.views.ext.social.InviteTableItemView rowView = this._uiFactory.createAndInitialize<global::heat.views.ext.social.InviteTableItemView>(row.getViewType());
				row.init(rowView);
				row.setupCache(this._imageCache);
				// Every row starts unpicked, which matches the _selected just emptied by
				// clearRows; the closure routes the row's switch to onFriendToggled.
				row.setData((global::lorvinor.models.social.friends.OnlineFriendModel) friends[i], false, new global::haxe.lang.Closure(this, "onFriendToggled", 1725251315));
				((global::Evtero.Scene.V3.AbstractNode) rowView).TransformModel.Position = new global::Evtero.Vector2D(0, y);
				// Rows stack by their own height: with two rows 80 high, the first sits at y 0 and
				// the second at 80, and y ends at 160.
				y += row.ItemSize.Height;
				this.popup.view.itemsList.AddChild(rowView);
				this._rows.push(row);
			}
			this.popup.view.txtNoData.Visible = friends.length == 0;
			this.updateInviteButton();
		}

		public virtual void onFriendToggled(global::lorvinor.models.social.friends.OnlineFriendModel friend, bool selected)
		{
			// Removing before the optional push keeps the friend in _selected at most once,
			// however often the switch fires.
			this._selected.remove(friend);
			if (selected)
			{
				this._selected.push(friend);
			}
			this.updateInviteButton();
		}

		public virtual void updateInviteButton()
		{
			bool disabled = this._selected.length == 0;
			// The Disabled flag and the button's visual state are set together, so they always
			// agree.
			this.popup.view.btnInvite.Disabled = disabled;
			if (disabled)
			{
				this.popup.view.btnInvite_Dis();
			}
			else
			{
				this.popup.view.btnInvite_Up();
			}
		}

		public virtual void onInvite()
		{
			// A copy is emitted, so later toggles do not change the list a listener already holds.
			this.inviteClicked.emit(this._selected.copy());
		}

		public virtual void onClose()
		{
			// Nothing is hidden here; the panel stays until hidePanel is called.
			this.closeClicked.emit();
		}

		public virtual void showPanel()
		{
			this.popup.view.inviteTable_ShowPanel();
			this.popup.view.inviteTable_OpenUsers();
		}

		public virtual void hidePanel()
		{
			this.popup.view.inviteTable_HidePanel();
		}

		public virtual void clearRows()
		{
			for (int i = 0; i < this._rows.length; i++)
			{
				((global::System.IDisposable) this._rows[i]).Dispose();
			}
			this._rows = new global::Array<object>();
			this._selected = new global::Array<object>();
		}

		public virtual void dispose()
		{
			// Rows are disposed before the cache they share, and the onInit handlers are removed
			// last.
			this.clearRows();
			this._imageCache.Dispose();
			this.popup.view.btnInvite.Clicked -= this.onInvite;
			this.popup.view.btnClose.Clicked -= this.onClose;
		}
	}
}
