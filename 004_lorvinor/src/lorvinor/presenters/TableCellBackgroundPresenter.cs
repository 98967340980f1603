/*
 * Switches the table-selection background view between numbered league room backgrounds and a
 * royal one. updateView asks the injected provider which room index an image maps to and calls the
 * matching view method. Both updateView and showHeatRoyalBackground need initWithView to have
 * stored the view first. The remaining members give the runtime hash-keyed access to the two
 * fields and four methods.
 */
using System;
namespace lorvinor.presenters {
	public class TableCellBackgroundPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter<object> {
		/// <summary>
		/// Leaves both fields null and skips the initializer.
		/// </summary>
		public TableCellBackgroundPresenter(global::haxe.lang.EmptyObject empty) {
		}
		/// <summary>
		/// Only stores the provider; the view arrives later through initWithView.
		/// </summary>
		public TableCellBackgroundPresenter(global::lorvinor.data.providers.ITableBackgroundProvider tableBackgroundProvider) {
			global::lorvinor.presenters.TableCellBackgroundPresenter.__hx_ctor_pf_presenters_TableCellBackgroundPresenter(this, tableBackgroundProvider);
		}
		public static void __hx_ctor_pf_presenters_TableCellBackgroundPresenter(global::lorvinor.presenters.TableCellBackgroundPresenter __hx_this, global::lorvinor.data.providers.ITableBackgroundProvider tableBackgroundProvider) {
			__hx_this._tableBackgroundProvider = tableBackgroundProvider;
		}
		public global::lorvinor.data.providers.ITableBackgroundProvider _tableBackgroundProvider;
		public global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView view;
		/// <summary>
		/// Returns this unchanged whatever TView_c is.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			return this;
		}
		
		
		/// <summary>
		/// Untyped entry point; the cast fails if view is not a SceneTableBackgroundsView.
		/// </summary>
		public virtual void initWithView(object view) {
			this.initWithView(((global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView view) {
			this.view = view;
		}
		
		
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView);
		}
		
		
		/// <summary>
		/// Maps the provider's index for image to one of nine room backgrounds, 0 through 8; an
		/// index of 3, for example, calls bgLeague_Room3. Any other index, such as -1 or 9, leaves
		/// the current background unchanged.
		/// </summary>
		public virtual void updateView(string image) {
			switch (this._tableBackgroundProvider.getTableIndexByImage(image)) {
				case 1:
				{
					this.view.bgLeague_Room1();
					break;
				}
				
				
				case 2:
				{
					this.view.bgLeague_Room2();
					break;
				}
				
				
				case 3:
				{
					this.view.bgLeague_Room3();
					break;
				}
				
				
				case 4:
				{
					this.view.bgLeague_Room4();
					break;
				}
				
				
				case 5:
				{
					this.view.bgLeague_Room5();
					break;
				}
				
				
				case 6:
				{
					this.view.bgLeague_Room6();
					break;
				}
				
				
				case 7:
				{
					this.view.bgLeague_Room7();
					break;
				}
				
				
				case 8:
				{
					this.view.bgLeague_Room8();
					break;
				}
				
				
				case 0:
				{
					this.view.bgLeague_Room0();
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
		}
		
		
		/// <summary>
		/// Shows the royal background without any provider lookup.
		/// </summary>
		public virtual void showHeatRoyalBackground() {
			this.view.bgLeague_RoomRoyal();
		}
		
		
		/// <summary>
		/// Boxed write path for the provider and view fields; other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 247857774:
				{
					this._tableBackgroundProvider = ((global::lorvinor.data.providers.ITableBackgroundProvider) (value) );
					return value;
				}
				
				
				case 1313813093:
				{
					this.view = ((global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Returns either field boxed, or a closure bound to this instance for each of the four
		/// methods.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 247857774:
				{
					return ((object) (this._tableBackgroundProvider) );
				}
				
				
				case 1313813093:
				{
					return ((object) (this.view) );
				}
				
				
				case 66094728:
				{
					return new global::haxe.lang.Closure(this, "showHeatRoyalBackground", 66094728);
				}
				
				
				case 117710094:
				{
					return new global::haxe.lang.Closure(this, "updateView", 117710094);
				}
				
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Dynamic call entry: void methods return null after the switch, and getViewType returns
		/// the view type.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
			switch (hash) {
				case 1169282747:
				{
					this.initWithView(((global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsView) (dynargs[0]) ));
					break;
				}
				
				
				case 807316085:
				{
					return this.getViewType();
				}
				
				
				case 117710094:
				{
					this.updateView(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 66094728:
				{
					this.showHeatRoyalBackground();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists view and the provider field, then appends the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("view");
			baseArr.push("_tableBackgroundProvider");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
