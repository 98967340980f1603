/*
 * Drives the game table's megabonus tooltip on a SceneView. initWithView must be called first; it
 * stores the view and resets the tooltip to empty. setState picks the view's tooltip state by
 * index, show and hide play their animations once per actual change under isDisplaying, and
 * getShowAction and getHideAction wrap show and hide for action sequences.
 */
namespace heat.megabonus.gameTable
{
	/// <summary>
	/// The mega bonus tooltip of the game table: its state (hands left, or ready) and whether it is
	/// shown. onHideMegabonus tells that a shown tooltip has been hidden.
	/// </summary>
	public class MegabonusTooltipViewPresenter : global::haxe.lang.HxObject, global::System.IDisposable
	{
		public MegabonusTooltipViewPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MegabonusTooltipViewPresenter()
		{
			global::heat.megabonus.gameTable.MegabonusTooltipViewPresenter.__hx_ctor_heat_megabonus_gameTable_MegabonusTooltipViewPresenter(this);
		}
		
		
		public static void __hx_ctor_heat_megabonus_gameTable_MegabonusTooltipViewPresenter(global::heat.megabonus.gameTable.MegabonusTooltipViewPresenter __hx_this)
		{
			__hx_this.isDisplaying = false;
			__hx_this.onHideMegabonus = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public global::heat.views.lobby.games.SceneView view;
		
		public bool isDisplaying;
		
		public global::momo.signals.SignalBase0 onHideMegabonus;
		
		/// <summary>
		/// The last state given to setState; null until then.
		/// </summary>
		public global::heat.megabonus.gameTable.MegabonusTooltipState _state;
		
		public virtual void initWithView(global::heat.views.lobby.games.SceneView view)
		{
			this.view = view;
			this.view.megabonusTooltip_MegabonusTooltipEmpty();
		}
		
		
		public virtual void setState(global::heat.megabonus.gameTable.MegabonusTooltipState state)
		{
			this._state = state;
			// The state is stored before the view changes, including for an index that no case
			// handles.
			switch (state.index)
			{
				// Index 0 has two params, written as "first/second". Example: params 3 and 10 give
				// "3/10".
				case 0:
				{
					this.view.tooltip_NotReady();
					((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.tooltiptxt) ).FormattedTextLine) ).Text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(state.@params[0]), "/"), global::Std.@string(state.@params[1]));
					break;
				}
				
				
				// Indices 1 and 2 set no text. Any other index leaves the view unchanged.
				case 1:
				{
					this.view.tooltip_ReadyInGame();
					break;
				}
				
				
				case 2:
				{
					this.view.tooltip_ReadyInLobby();
					break;
				}
				
				
			}
			
		}
		
		
		public virtual bool isNotReadyState()
		{
			// Returns false until setState has been called, because _state starts null.
			return ( ( this._state != null ) && ( this._state.index == 0 ) );
		}
		
		
		public virtual void show()
		{
			// A repeated show does nothing, so the show animation plays once.
			if (this.isDisplaying)
			{
				return;
			}
			
			this.isDisplaying = true;
			this.view.megabonusTooltip_MegabonusTooltipShow();
		}
		
		
		public virtual void hide()
		{
			if (!(this.isDisplaying))
			{
				return;
			}
			
			this.isDisplaying = false;
			this.view.megabonusTooltip_MegabonusTooltipHide();
			// Emitted only when a shown tooltip is hidden; a redundant hide emits nothing.
			this.onHideMegabonus.emit();
		}
		
		
		public virtual global::Evtero.Actions.AbstractAction getShowAction()
		{
			// Each call wraps show in a new action, so adding the action to a sequence runs show
			// when the sequence reaches it.
			return global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "show", 1280496893));
		}
		
		
		public virtual global::Evtero.Actions.AbstractAction getHideAction()
		{
			return global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "hide", 1158558914));
		}
		
		
		public virtual void Dispose()
		{
			// Clears only the signal. This class attaches no handlers to the view.
			this.onHideMegabonus.clear();
		}
		
		
	}
}
