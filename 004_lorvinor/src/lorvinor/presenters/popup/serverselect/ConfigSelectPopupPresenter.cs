/*
 * Shows a popup for choosing a config (server) and closes it with the chosen ConfigDto. onInit
 * builds a ConfigSelectListView, labels the action button "PLAY", hooks it and adds the list to
 * the view's serverList container. setup then gives the servers array to ConfigSelectModel and
 * binds that model to the list's table, and Play closes the popup only when the model has a
 * selection. The table gets one row per ConfigSelectOptionListItemModel through
 * ServersOptionsBindings. Each row's ConfigSelectOptionItemPresenter comes from PresenterFactory
 * and receives its row model through a shared binder function. Each row shows the config name and
 * a checkbox, and toggling the checkbox writes the checked state into the row model.
 */
using System;
using haxe.lang;
using haxe.ds;
using heat.views.common.commonPopups;
using momo.utils;
using lorvinor.config;
using lorvinor.models;
namespace lorvinor.presenters.popup.serverselect{
	/// <summary>
	/// Presenter whose popup result is the selected ConfigDto. Its view is a SceneServiceView.
	/// </summary>
	public class ConfigSelectPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.config.ConfigDto, global::heat.views.common.commonPopups.SceneServiceView> , global::hxautofac.IInjectable{
		public ConfigSelectPopupPresenter(global::lorvinor.models.ConfigSelectModel model, global::lorvinor.presenters.PresenterFactory presenterFactory) : base(){
			this._model = model;
			this._presenterFactory = presenterFactory;
		}
		
		
		/// <summary>
		/// List node created in onInit. setup and dispose both rely on it.
		/// </summary>
		public global::lorvinor.presenters.popup.serverselect.ConfigSelectListView _serversListView;
		public global::lorvinor.models.ConfigSelectModel _model;
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		/// <summary>
		/// Must run after onInit, because _serversListView is null before that. The list view's
		/// table must also exist by then, since set_dataModel writes to it.
		/// </summary>
		public virtual    void setup(global::Array<object> servers){
			this.get_model().setServers(servers);
			this._serversListView.set_dataModel(this.get_model());
		}
		
		
		/// <summary>
		/// Writes the message into the view's txtError text line. It does not check or change
		/// anything else on the popup.
		/// </summary>
		public virtual    void showError(string errorMessage){
			heat.views.common.commonPopups.SceneServiceView view = this.popup.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.AbstractTextRendererNode tmp = view.txtError;
			global::Evtero.Scene.V3.AbstractTextRendererNode tmp1 = ((global::Evtero.Scene.V3.AbstractTextRendererNode) (tmp) );
			if (tmp1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Text.FormattedTextLine tmp2 = ((global::Evtero.Text.FormattedTextLine) (((object) (tmp1.FormattedTextLine) )) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.Text = errorMessage;
		}
		
		
		/// <summary>
		/// Takes the Game from the view component so the list node belongs to the same game. It
		/// fills the button text and hooks the Play handler before adding the list to serverList.
		/// </summary>
		public override   void onInit(){
			heat.views.common.commonPopups.SceneServiceView view = this.popup.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Game game = ((global::Evtero.Components.GameComponent) (view) ).Game;
			this._serversListView = new global::lorvinor.presenters.popup.serverselect.ConfigSelectListView(game, this._presenterFactory);
			heat.views.common.commonPopups.SceneServiceView view1 = this.popup.view;
			if (view1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.AbstractTextRendererNode tmp = view1.btnName;
			global::Evtero.Scene.V3.AbstractTextRendererNode tmp1 = ((global::Evtero.Scene.V3.AbstractTextRendererNode) (tmp) );
			if (tmp1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Text.FormattedTextLine tmp2 = ((global::Evtero.Text.FormattedTextLine) (((object) (tmp1.FormattedTextLine) )) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.Text = "PLAY";
			heat.views.common.commonPopups.SceneServiceView view2 = this.popup.view;
			if (view2 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.ButtonNode tmp3 = view2.btnAction;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp4 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp3) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp4) );
			if (tmp5 == null) throw new global::System.NullReferenceException();
			tmp5.Clicked += new global::System.Action(this.onPlayClicked);
			heat.views.common.commonPopups.SceneServiceView view3 = this.popup.view;
			if (view3 == null) throw new global::System.NullReferenceException();
			// Adding the list to the container gives it the Parent whose size its OnInitialize
			// copies.
			if (view3.serverList == null) throw new global::System.NullReferenceException();
			((global::Evtero.Scene.V3.ContainerNode) (view3.serverList) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._serversListView) ));
		}
		
		
		public override   global::System.Type getViewType(){
			return typeof(global::heat.views.common.commonPopups.SceneServiceView);
		}
		
		
		/// <summary>
		/// Undoes onInit. It detaches the list from serverList with ComponentRemoveMode.Remove,
		/// disposes the list node, then unhooks the Play handler with a matching delegate.
		/// </summary>
		public virtual    void dispose(){
			heat.views.common.commonPopups.SceneServiceView view = this.popup.view;
			if (view == null) throw new global::System.NullReferenceException();
			if (view.serverList == null) throw new global::System.NullReferenceException();
			((global::Evtero.Scene.V3.ContainerNode) (view.serverList) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._serversListView) ), ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Remove) ));
			((global::Evtero.Components.GameComponent) (this._serversListView) ).Dispose();
			heat.views.common.commonPopups.SceneServiceView view1 = this.popup.view;
			if (view1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.ButtonNode tmp = view1.btnAction;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp1 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp2 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp1) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.Clicked -= new global::System.Action(this.onPlayClicked);
		}
		
		
		/// <summary>
		/// Plain getter used by setup.
		/// </summary>
		public virtual    global::lorvinor.models.ConfigSelectModel get_model(){
			return this._model;
		}
		
		
		/// <summary>
		/// With no selected config nothing happens and the popup stays open. Otherwise it closes
		/// with that ConfigDto.
		/// </summary>
		public virtual    void onPlayClicked(){
			global::lorvinor.config.ConfigDto selectedConfig = this._model.get_selectedConfig();
			if (selectedConfig != null) {
				this.popup.doClose(selectedConfig);
			}
		}
		
		
		/// <summary>
		/// Returns popup.view typed as SceneServiceView.
		/// </summary>
		public global::heat.views.common.commonPopups.SceneServiceView get_popupView(){
			return this.popup.view;
		}
		
		
	}
}


namespace lorvinor.presenters.popup.serverselect{
	/// <summary>
	/// Row presenter for one config option. It shows the config name and a checkbox and writes
	/// checkbox changes into its row model.
	/// </summary>
	public class ConfigSelectOptionItemPresenter : global::lorvinor.presenters.list.BaseListItemPresenter<global::heat.views.common.commonPopups.ServiceItemView> {
		public ConfigSelectOptionItemPresenter() : base(){
		}
		
		
		/// <summary>
		/// Row model set by setModel through the binder. switcherStateChanged dereferences it, so
		/// it has to be set before the checkbox changes.
		/// </summary>
		public global::lorvinor.models.ConfigSelectOptionListItemModel _model;
		/// <summary>
		/// Subscribes to the checkbox's StateChanged. onDispose removes the same handler.
		/// </summary>
		public override   void onInit(){
			heat.views.common.commonPopups.ServiceItemView view = this.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.CheckBoxNode tmp = view.switcher;
			global::Evtero.Scene.V3.Widgets.WidgetNode tmp1 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp) );
			global::Evtero.Scene.V3.Widgets.WidgetNode tmp2 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp1) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.StateChanged += new global::System.Action<int>(this.switcherStateChanged);
		}
		
		
		/// <summary>
		/// Stores the model first, then copies the config name into the text line and the model's
		/// checked flag into the checkbox.
		/// </summary>
		public virtual    void setModel(global::lorvinor.models.ConfigSelectOptionListItemModel model){
			this._model = model;
			heat.views.common.commonPopups.ServiceItemView view = this.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.AbstractTextRendererNode tmp = view.txt;
			global::Evtero.Scene.V3.AbstractTextRendererNode tmp1 = ((global::Evtero.Scene.V3.AbstractTextRendererNode) (tmp) );
			if (tmp1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Text.FormattedTextLine tmp2 = ((global::Evtero.Text.FormattedTextLine) (((object) (tmp1.FormattedTextLine) )) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.Text = this._model.get_configName();
			heat.views.common.commonPopups.ServiceItemView view1 = this.view;
			if (view1 == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.CheckBoxNode tmp3 = view1.switcher;
			global::Evtero.Scene.V3.Widgets.WidgetNode tmp4 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp3) );
			bool tmp5 = model.get_checked();
			if (tmp4 == null) throw new global::System.NullReferenceException();
			tmp4.Checked = tmp5;
		}
		
		
		/// <summary>
		/// Treats a nonzero state &amp; 4 as checked. For example, state 5 gives 4, which is true,
		/// and state 3 gives 0, which is false. It then sets Disabled from the model's checked
		/// value read back afterward, not from the incoming bit.
		/// </summary>
		public virtual    void switcherStateChanged(int state){
			this._model.setChecked(((bool) (((state & 4)) != 0) ), default(global::haxe.lang.Null<bool>));
			heat.views.common.commonPopups.ServiceItemView view = this.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.CheckBoxNode tmp = view.switcher;
			global::Evtero.Scene.V3.Widgets.WidgetNode tmp1 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp) );
			bool tmp2 = this._model.get_checked();
			if (tmp1 == null) throw new global::System.NullReferenceException();
			tmp1.Disabled = tmp2;
		}
		
		
		/// <summary>
		/// Unsubscribes before base.onDispose runs, while the view and switcher can still be
		/// reached.
		/// </summary>
		public override   void onDispose(){
			heat.views.common.commonPopups.ServiceItemView view = this.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.Widgets.CheckBoxNode tmp = view.switcher;
			global::Evtero.Scene.V3.Widgets.WidgetNode tmp1 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp) );
			global::Evtero.Scene.V3.Widgets.WidgetNode tmp2 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp1) );
			if (tmp2 == null) throw new global::System.NullReferenceException();
			tmp2.StateChanged -= new global::System.Action<int>(this.switcherStateChanged);
			base.onDispose();
		}
		
		
		public override   global::System.Type getViewType(){
			return typeof(global::heat.views.common.commonPopups.ServiceItemView);
		}
		
		
		/// <summary>
		/// The row size is the bounding size of the view's service container. It throws if that
		/// container is missing.
		/// </summary>
		public override   global::Evtero.Size getItemSize(){
			heat.views.common.commonPopups.ServiceItemView view = this.view;
			if (view == null) throw new global::System.NullReferenceException();
			global::Evtero.Scene.V3.ContainerNode tmp = view.service;
			global::Evtero.Scene.V3.AbstractNode node = ((global::Evtero.Scene.V3.AbstractNode) (tmp) );
			if (((global::Evtero.Scene.V3.AbstractNode) (tmp) ) == null) throw new global::System.NullReferenceException();
			return node.BoundingRect.Size;
		}
		
		
	}
}


namespace lorvinor.presenters.popup.serverselect {
	/// <summary>
	/// Scene node that wraps a TableNode. The table is created when this node initializes and is
	/// sized to the node's parent.
	/// </summary>
	public class ConfigSelectListView : global::Evtero.Scene.V3.ContainerNode {
		public ConfigSelectListView(global::Evtero.Game game, global::lorvinor.presenters.PresenterFactory presenterFactory) : base(game, 0){
			this._presenterFactory = presenterFactory;
		}
		
		
		/// <summary>
		/// Passed on to ServersOptionsBindings so rows are built through the factory.
		/// </summary>
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		/// <summary>
		/// Created in OnInitialize. set_dataModel writes to it, so binding data before
		/// initialization fails.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.TableNode _serversOptionsTable;
		/// <summary>
		/// Runs the base initialization first, then builds the table with this node's bindings. It
		/// needs a Parent, whose bounding size becomes the table's fixed rectangle.
		/// </summary>
		protected override   void OnInitialize(){
			base.OnInitialize();
			this._serversOptionsTable = new global::Evtero.Scene.V3.Widgets.TableNode(this.Game, ((global::Evtero.MVC.IDataViewBinding) (this.tableViewBinding()) ), 0);
			((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._serversOptionsTable) ).SizeMode = ((global::Evtero.Scene.SizeMode) (global::Evtero.Scene.SizeMode.Fixed) );
			// A list view that is not yet in a container throws here.
			global::Evtero.Scene.V3.AbstractNode tmp = this.Parent;
			if (tmp == null) throw new global::System.NullReferenceException();
			global::Evtero.Size tmp2 = tmp.BoundingRect.Size;
			((global::Evtero.Scene.V3.AbstractNode) (this._serversOptionsTable) ).BoundingRect = new global::Evtero.Rectangle(tmp2);
			// Rows and columns both use ResizeMode.Grow.
			this._serversOptionsTable.DefaultRowResizeMode = ((global::Evtero.Utils.ResizeMode) (global::Evtero.Utils.ResizeMode.Grow) );
			this._serversOptionsTable.DefaultColumnResizeMode = ((global::Evtero.Utils.ResizeMode) (global::Evtero.Utils.ResizeMode.Grow) );
			this.AddChild(((global::Evtero.Scene.V3.AbstractNode) (((global::Evtero.Scene.V3.AbstractNode) (this._serversOptionsTable) )) ));
		}
		
		
		/// <summary>
		/// A new ServersOptionsBindings is created each time this is called.
		/// </summary>
		public virtual    global::sydenor.common.ui.modelview.DataViewBindingEx tableViewBinding(){
			return new global::lorvinor.presenters.popup.serverselect.ServersOptionsBindings(this._presenterFactory);
		}
		
		
		/// <summary>
		/// Hands the model to the table as its IDataModel and returns the same value, as a setter
		/// does.
		/// </summary>
		public virtual    global::lorvinor.models.ConfigSelectModel set_dataModel(global::lorvinor.models.ConfigSelectModel value){
			((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._serversOptionsTable) ).DataModel = ((global::Evtero.MVC.IDataModel) (((global::Evtero.MVC.IDataModel) (value) )) );
			return value;
		}
		
		
	}
}


namespace lorvinor.presenters.popup.serverselect{
	/// <summary>
	/// Maps ConfigSelectOptionListItemModel rows to ConfigSelectOptionItemPresenter views. It
	/// registers registers() as the factory for that presenter type through a Closure looked up by
	/// the method name.
	/// </summary>
	public class ServersOptionsBindings : global::sydenor.common.ui.modelview.DataViewBindingEx {
		public ServersOptionsBindings(global::lorvinor.presenters.PresenterFactory presenterFactory) : base(){
			this._presenterFactory = presenterFactory;
			this.bind<global::lorvinor.models.ConfigSelectOptionListItemModel, global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter>(typeof(global::lorvinor.models.ConfigSelectOptionListItemModel), typeof(global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter));
			this.registerViewFactory<global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter>(typeof(global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter), new global::haxe.lang.Closure(this, "registers", 991031472));
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		/// <summary>
		/// Builds each row presenter through PresenterFactory, which also initializes it.
		/// </summary>
		public virtual    global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter registers(){
			return this._presenterFactory.createAndInitializeListItem_pf_presenters_popup_serverselect_ConfigSelectOptionItemPresenter(typeof(global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter));
		}
		
		
		/// <summary>
		/// Records the data type to view type pair, then stores the binder function for the data
		/// type in _dataViewBinding. The type parameters are not used in the body.
		/// </summary>
		public virtual    void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType){
			this._dataTypeToViewType.@set(dataType, viewType);
			global::momo.utils.ClassMap<object, object> tmp = this._dataViewBinding;
			global::lorvinor.presenters.popup.serverselect.ServersOptionsBindings_bind_76__Fun binder;
			// Creates the binder once and keeps it in the static __hx_current. Every later bind
			// call, in any instance, reuses that same object.
			if (global::lorvinor.presenters.popup.serverselect.ServersOptionsBindings_bind_76__Fun.__hx_current == null) {
				binder = new global::lorvinor.presenters.popup.serverselect.ServersOptionsBindings_bind_76__Fun();
				global::lorvinor.presenters.popup.serverselect.ServersOptionsBindings_bind_76__Fun.__hx_current = binder;
			}
			else {
				binder = global::lorvinor.presenters.popup.serverselect.ServersOptionsBindings_bind_76__Fun.__hx_current;
			}
			((global::momo.utils.ClassMap<object, object>) (tmp) ).@set(((global::System.Type) (dataType) ), ((global::haxe.lang.Function) (binder) ));
		}
		
		
	}
}


namespace lorvinor.presenters.popup.serverselect{
	/// <summary>
	/// Binder that the data view binding calls with a presenter, a model and an index. It is a
	/// three-argument haxe Function.
	/// </summary>
	public class ServersOptionsBindings_bind_76__Fun : global::haxe.lang.Function {
		public ServersOptionsBindings_bind_76__Fun() : base(3, 0){
		}
		
		
		public static global::lorvinor.presenters.popup.serverselect.ServersOptionsBindings_bind_76__Fun __hx_current;
		/// <summary>
		/// Each argument arrives as a double and object pair. When the object part is
		/// Runtime.undefined, the value is taken from the double. The index is computed but not
		/// used afterward.
		/// </summary>
		public override   object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3){
			int index = ((__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float3) ) : global::haxe.lang.Runtime.toInt(__fn_dyn3));
			object model = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float2) ) : __fn_dyn2);
			global::Evtero.MVC.IScrollItem itemPresenter = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::Evtero.MVC.IScrollItem) (((object) (__fn_float1) )) ) : ((global::Evtero.MVC.IScrollItem) (__fn_dyn1) ));
			// Acts only for ConfigSelectOptionItemPresenter: it casts the model to the row model
			// type and calls setModel. Any other presenter is left unchanged, and the binder
			// returns null.
			if (itemPresenter is global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter) {
				global::lorvinor.models.ConfigSelectOptionListItemModel linkModel = ((global::lorvinor.models.ConfigSelectOptionListItemModel) (model) );
				((global::lorvinor.presenters.popup.serverselect.ConfigSelectOptionItemPresenter) (((object) (itemPresenter) )) ).setModel(linkModel);
			}
			return default(object);
		}
		
		
	}
}
