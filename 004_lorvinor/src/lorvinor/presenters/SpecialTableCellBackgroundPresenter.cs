/*
 * A presenter bound to a SceneTableBackgroundsSpecialView through initWithView, which only stores
 * the view; updateView then maps a game mode string to one of the view's background calls.
 * initWithView must run before updateView, because updateView dereferences the stored view and
 * that field is null until then. The object overload casts its argument to the view type, so
 * passing a view of any other type fails at the cast.
 */
using System;
namespace lorvinor.presenters {
	/// <summary>
	/// Picks the background of a special table's lobby cell on its view from the table's game mode.
	/// </summary>
	public class SpecialTableCellBackgroundPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter<object> {
		public SpecialTableCellBackgroundPresenter(global::haxe.lang.EmptyObject empty) {
		}
		public SpecialTableCellBackgroundPresenter() {
			global::lorvinor.presenters.SpecialTableCellBackgroundPresenter.__hx_ctor_pf_presenters_SpecialTableCellBackgroundPresenter(this);
		}
		public static void __hx_ctor_pf_presenters_SpecialTableCellBackgroundPresenter(global::lorvinor.presenters.SpecialTableCellBackgroundPresenter __hx_this) {
		}
		public global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsSpecialView view;
		/// <summary>
		/// Returns the presenter itself whatever TView_c is; the type argument is never checked.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			return this;
		}
		
		
		public virtual void initWithView(object view) {
			this.initWithView(((global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsSpecialView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsSpecialView view) {
			this.view = view;
		}
		
		
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.lobby.selectTable.roomBackgrounds.SceneTableBackgroundsSpecialView);
		}
		
		
		/// <summary>
		/// Example: updateView("phTurbo") calls bgLeague_RoomTurboHeat, and "phHeroRoyal" calls
		/// bgLeague_RoomHeroRoyale. Matching is exact and case-sensitive, so "phturbo" falls to
		/// default, and a null mode reaches default as well.
		/// </summary>
		public virtual void updateView(string gameMode) {
			// Each special game mode has its own room background; an unknown mode leaves the
			// current one.
			switch (gameMode) {
				case "phRoyal":
				{
					this.view.bgLeague_RoomRoyal();
					break;
				}
				
				
				case "phReverse":
				{
					this.view.bgLeague_RoomReverse();
					break;
				}
				
				
				case "phHeroZero":
				{
					this.view.bgLeague_RoomHeroZero();
					break;
				}
				
				
				case "phRedAttack":
				{
					this.view.bgLeague_RoomRedAttack();
					break;
				}
				
				
				case "phBlackAttack":
				{
					this.view.bgLeague_RoomBlackAttack();
					break;
				}
				
				
				case "phTurbo":
				{
					this.view.bgLeague_RoomTurboHeat();
					break;
				}
				
				
				case "phHeroRoyal":
				{
					this.view.bgLeague_RoomHeroRoyale();
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
		}
		
		
	}
}
