/*
 * Controls the leave-table confirmation panel through the view's animation calls, and isDisplayed
 * tracks whether the panel is out. initWithView must run first: it stores the view, resets the
 * panel and wires the three buttons that Dispose later unwires. getShowViewAction wraps show as an
 * action, so the panel can be shown as part of an action sequence.
 */
namespace heat.megabonus.gameTable
{
	/// <summary>
	/// Asks the player at the table whether to leave it and spin the mega bonus now. Spin now tells
	/// spinNowClicked; leave and a tap beside the panel just close it.
	/// </summary>
	public class MegabonusLeaveTableConfirmationPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject
	{
		public MegabonusLeaveTableConfirmationPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MegabonusLeaveTableConfirmationPresenter()
		{
			global::heat.megabonus.gameTable.MegabonusLeaveTableConfirmationPresenter.__hx_ctor_heat_megabonus_gameTable_MegabonusLeaveTableConfirmationPresenter(this);
		}
		
		
		public static void __hx_ctor_heat_megabonus_gameTable_MegabonusLeaveTableConfirmationPresenter(global::heat.megabonus.gameTable.MegabonusLeaveTableConfirmationPresenter __hx_this)
		{
			// The panel starts hidden. spinNowClicked is created here, so listeners can subscribe
			// before initWithView runs.
			__hx_this.isDisplayed = false;
			__hx_this.spinNowClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public global::heat.views.lobby.games.megabonus.SceneMegaBonusConfirmationPopupView view;
		
		public bool isDisplayed;
		
		public global::momo.signals.SignalBase0 spinNowClicked;
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.games.megabonus.SceneMegaBonusConfirmationPopupView);
		}
		
		
		public virtual void initWithView(object view)
		{
			this.view = ((global::heat.views.lobby.games.megabonus.SceneMegaBonusConfirmationPopupView) (view) );
			// Puts the panel into its empty state before anything is shown.
			this.view.megaBonusConfirmation_Empty();
			this.view.btnSpinNow.Clicked += this.onSpinNowClicked;
			// Leave and the tap beside the panel share hide; neither one emits anything.
			this.view.btnLeave.Clicked += this.hide;
			this.view.btnNoClick.Clicked += this.hide;
		}
		
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			// Returns itself whatever view type is asked for.
			return this;
		}
		
		
		public virtual void show()
		{
			// show has no guard, so a second call replays the show animation.
			this.isDisplayed = true;
			this.view.megaBonusConfirmation_ShowPanel();
		}
		
		
		public virtual void hide()
		{
			// hide is reached from two buttons and from onSpinNowClicked. The guard keeps a
			// repeated call from replaying the hide animation.
			if (!(this.isDisplayed))
			{
				return;
			}
			
			this.isDisplayed = false;
			this.view.megaBonusConfirmation_HidePanel();
		}
		
		
		public virtual global::Evtero.Actions.AbstractAction getShowViewAction()
		{
			return global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "show", 1280496893));
		}
		
		
		public virtual void onSpinNowClicked()
		{
			// The panel hides before listeners hear spinNowClicked, so they already see
			// isDisplayed as false.
			this.hide();
			this.spinNowClicked.emit();
		}
		
		
		public virtual void Dispose()
		{
			// Dereferences view, so Dispose needs initWithView to have run.
			this.view.btnSpinNow.Clicked -= this.onSpinNowClicked;
			this.view.btnLeave.Clicked -= this.hide;
			this.view.btnNoClick.Clicked -= this.hide;
			this.spinNowClicked.clear();
		}
		
		
	}
}
