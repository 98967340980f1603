namespace lorvinor.presenters.popup.settings
{
	using Type = System.Type;

	/// <summary>
	/// One row of the settings list: the setting's name and its switch. Turning the switch sets
	/// the setting and tells the row's model, which hands the new state on.
	/// </summary>
	public class SettingsItemViewPresenter : global::lorvinor.presenters.list.BaseListItemPresenter<global::heat.views.lobby.popups.SettingsItemView>
	{
		public SettingsItemViewPresenter()
		{
		}


		public global::lorvinor.models.SettingsItemModel _data;

		public override void onInit()
		{
			this.view.switcher.Clicked += this.onSwitcherClicked;
		}


		public virtual void setData(global::lorvinor.models.SettingsItemModel data)
		{
			this._data = data;
			this.view.text.FormattedTextLine.Text = data.name;
			this.view.switcher.Checked = data.isActive;
		}


		public virtual void onSwitcherClicked()
		{
			this._data.isActive = this.view.switcher.Checked;
			if (( this._data.onActiveChanged != null ))
			{
				this._data.onActiveChanged.__hx_invoke1_o(0.0, this._data.isActive);
			}

		}


		public override void onDispose()
		{
			this.view.switcher.Clicked -= this.onSwitcherClicked;
		}


		public override global::Evtero.Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}


		public override Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.SettingsItemView);
		}

	}
}
