namespace lorvinor.presenters.popup.settings
{
	/// <summary>
	/// The settings popup: its list of rows (the account header, the section headers and the
	/// switches, as setData gives them) in the popup's items area, and its close button.
	/// </summary>
	public class SettingsPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.presenters.popup.settings.SettingsPopupResult, global::heat.views.lobby.popups.SceneSettingsPopupView>, global::hxautofac.IInjectable
	{
		public SettingsPopupPresenter(global::lorvinor.presenters.PresenterFactory presenterFactory) : base()
		{
			this._presenterFactory = presenterFactory;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.presenters.popup.settings.SettingsListView _listView;
		
		public override void onInit()
		{
			global::heat.views.lobby.popups.SceneSettingsPopupView view = this.popup.view;
			this._listView = new global::lorvinor.presenters.popup.settings.SettingsListView(((global::Evtero.Components.GameComponent) (view) ).Game, this._presenterFactory, ((global::Evtero.Scene.V3.AbstractNode) (view.itemsList) ).BoundingRect.Size);
			((global::Evtero.Scene.V3.ContainerNode) (view.itemsList) ).AddChild(this._listView);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (view.closeBtn) ).Clicked += new global::System.Action(this.onClose);
		}
		
		
		/// <summary>
		/// The rows: SettingsFBHeaderModel, SettingsHeaderModel and SettingsItemModel, in order.
		/// </summary>
		public virtual void setData(global::Array itemModels)
		{
			this._listView.setData(itemModels);
		}
		
		
		public virtual void onClose()
		{
			this.popup.doClose(global::lorvinor.presenters.popup.settings.SettingsPopupResult.Close);
		}
		
		
		/// <summary>
		/// Ends the popup with the result a row asked for (connect or sign out).
		/// </summary>
		public virtual void closeWith(global::lorvinor.presenters.popup.settings.SettingsPopupResult result)
		{
			this.popup.doClose(result);
		}
		
		
		public virtual void dispose()
		{
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.popup.view.closeBtn) ).Clicked -= new global::System.Action(this.onClose);
			((global::Evtero.Scene.V3.ContainerNode) (this.popup.view.itemsList) ).RemoveChild(this._listView, global::Evtero.Components.ComponentRemoveMode.Dispose);
		}
		
		
		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.SceneSettingsPopupView);
		}
		
		
	}
}
