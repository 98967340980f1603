/*
 * Presenter that drives the slot button on the table view. The instant methods switch the button
 * to its default or empty state, and the animated ones play its show or hide transitions. It must
 * get its view through initWithView, because getViewType throws. Dispose only drops the view
 * reference.
 */
namespace lorvinor.gametable.slotMachine.views
{
	/// <summary>
	/// The table's button that opens the slot machine: shown or hidden at once, or with its show
	/// and hide animations. It works on the table view the container presenter hands it.
	/// </summary>
	public class SlotButtonPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>
	{
		public SlotButtonPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlotButtonPresenter()
		{
			global::lorvinor.gametable.slotMachine.views.SlotButtonPresenter.__hx_ctor_lorvinor_gametable_slotMachine_views_SlotButtonPresenter(this);
		}
		
		
		public static void __hx_ctor_lorvinor_gametable_slotMachine_views_SlotButtonPresenter(global::lorvinor.gametable.slotMachine.views.SlotButtonPresenter __hx_this)
		{
		}
		
		
		/// <summary>
		/// Set by initWithView and cleared by Dispose; the show and hide methods use it without a
		/// check.
		/// </summary>
		public global::heat.views.lobby.games.SceneView view;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public virtual void initWithView(object view)
		{
			this.initWithView(((global::heat.views.lobby.games.SceneView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.lobby.games.SceneView view)
		{
			this.view = view;
		}
		
		
		public virtual global::System.Type getViewType()
		{
			// Asking for a view type always throws, so the view must come from outside.
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat("SlotButtonPresenter", ". View should be provided. Not constructed.")));
		}
		
		
		public virtual void showButton()
		{
			// The default state shows the button with no animation.
			this.view.slotBtn_DefaultBtn();
		}
		
		
		public virtual void hideButton()
		{
			// The empty state hides the button at once.
			this.view.slotBtn_Empty();
		}
		
		
		public virtual void showButtonWithAnimation()
		{
			this.view.slotBtn_ShowButton();
		}
		
		
		public virtual void hideButtonWithAnimation()
		{
			this.view.slotBtn_HideButton();
		}
		
		
		public virtual void Dispose()
		{
			// Only the reference is dropped here; unlike GenericBackgroundPresenter, this
			// presenter does not dispose the view itself.
			this.view = null;
		}
	}
}
