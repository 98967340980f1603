/*
 * Runs a two-page information popup as a small state machine over RingsMoreInfoPopupState.
 * showPopup, the buttons and swipes ask for a new state through openPage or onCloseBtnClicked, and
 * setState checks the transition, queues an animation sequence on the action player, stores the
 * state and updates the buttons. Every queued sequence calls a view animation, waits for one of
 * the private signals _opened, _navigated or _closed, and then calls setState again through one of
 * the small function classes to finish the step. onViewEvent raises those signals when the view's
 * event filter reports the matching animation events, and sends names starting with snd to the
 * sounds presenter. initWithView must run before showPopup, and the public closed signal fires
 * once a finished close returns the state to idle.
 */
using System;
using hxautofac;
using lorvinor.utils;
using System.Collections.Generic;
using haxe.lang;
using System.Linq;
using heat.views.ext.rings.popup.infoScreen;
using heat.views.ext.rings.sounds;
using momo.cs.errors;
using Evtero.Actions;
using Evtero.Components;
using Evtero.Events;
using Evtero.Events.Filters;
using Evtero.Input;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using momo.ext.actions;
using momo;
using momo.signals;
using momo.system;
using evtero.ext.scene;
using lorvinor.presenters;
using StringBuilder = System.Text.StringBuilder;

namespace heat.rings.popup
{
	public class RingsPopupMoreInfoPresenter : HxObject, IInjectable, IDisposable, IPresenter<object>
	{
		/// <summary>
		/// Skips the constructor body, so no signals, filters or starting state exist until
		/// something else sets them.
		/// </summary>
		public RingsPopupMoreInfoPresenter(EmptyObject empty)
		{
		}

		
		public RingsPopupMoreInfoPresenter(PresenterFactory presenterFactory)
		{
			__hx_ctor_heat_rings_popup_RingsPopupMoreInfoPresenter(this, presenterFactory);
		}
		
		/// <summary>
		/// Starts in Undefined and creates the four signals before the filters, so onViewEvent can
		/// emit as soon as the view sends events. Only the factory is stored here; the view arrives
		/// later through initWithView.
		/// </summary>
		public static void __hx_ctor_heat_rings_popup_RingsPopupMoreInfoPresenter(@RingsPopupMoreInfoPresenter @__hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			@__hx_this._state = RingsMoreInfoPopupState.Undefined;
			@__hx_this._closed = global::momo.signals._Signal0.Signal0_Impl_._new();
			@__hx_this._navigated = global::momo.signals._Signal0.Signal0_Impl_._new();
			@__hx_this._opened = global::momo.signals._Signal0.Signal0_Impl_._new();
			@__hx_this.closed = global::momo.signals._Signal0.Signal0_Impl_._new();
			@__hx_this._presenterFactory = presenterFactory;
			@__hx_this._eventFilter = new global::momo.system.ParamEventFilter();
			// Every parameter event from this filter is routed to onViewEvent, which turns view
			// event names into the private signals.
			@__hx_this._eventFilter.onParamEvent.add(new global::haxe.lang.Closure(@__hx_this, global::haxe.lang.Runtime.toString("onViewEvent"), ((int) (1486625366) )));
			// Swipes caught by this filter go to onSwipe, which applies the same rules as the back
			// and next buttons.
			@__hx_this._swipeEventFilter = new global::lorvinor.utils.SwipeEventFilter(((global::haxe.lang.Function) (new global::haxe.lang.Closure(@__hx_this, global::haxe.lang.Runtime.toString("onSwipe"), ((int) (474662619) ))) ));
		}
		
		
		/// <summary>
		/// FIRST_PAGE and LAST_PAGE bound the page numbers, 1 and 2 from the static constructor.
		/// setState only accepts pages 1 and 2 as targets, and updateButtonsState compares the
		/// current page against these two bounds.
		/// </summary>
		public static int FIRST_PAGE;
		
		public static int LAST_PAGE;
		
		/// <summary>
		/// Public signal, emitted when a finished close moves the state from Closing back to
		/// Undefined, so owners know the popup is gone.
		/// </summary>
		public global::momo.signals.SignalBase0 closed;
		
		public global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView view;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Created in initWithView; receives each view event whose name starts with snd.
		/// </summary>
		public RingsPopupMoreInfoSoundsPresenter _soundsPresenter;
		
		public global::momo.system.ParamEventFilter _eventFilter;
		
		/// <summary>
		/// Queue of animation sequences, driven by the view's FramePulse. Every close request
		/// clears it first, so a pending open or page move cannot finish after the hide starts.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _actionPlayer;
		
		/// <summary>
		/// The private signals _opened, _navigated and _closed are emitted by onViewEvent and
		/// awaited by the WaitAction step of each queued sequence through addOnce.
		/// </summary>
		public global::momo.signals.SignalBase0 _opened;
		
		public global::momo.signals.SignalBase0 _navigated;
		
		public global::momo.signals.SignalBase0 _closed;
		
		/// <summary>
		/// Current step. Index 0 is Undefined (idle), 1 is OpeningPage(page), 2 is Page(page) and 3
		/// is Closing. Indices 1 and 2 carry the page number as their first parameter.
		/// </summary>
		public RingsMoreInfoPopupState _state;
		
		/// <summary>
		/// Added under the view at draw order -1 in initWithView; removed and disposed in Dispose.
		/// </summary>
		public global::evtero.ext.scene.FadeSceneObject _fadeObject;
		
		public global::lorvinor.utils.SwipeEventFilter _swipeEventFilter;

		static RingsPopupMoreInfoPresenter()
		{
			global::heat.rings.popup.RingsPopupMoreInfoPresenter.FIRST_PAGE = 1;
			global::heat.rings.popup.RingsPopupMoreInfoPresenter.LAST_PAGE = 2;
		}
		
		/// <summary>
		/// Returns the presenter itself, unchanged.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return ((object) (this) );
		}
		
		
		/// <summary>
		/// The untyped entry point casts its argument, so a view of any other type throws
		/// InvalidCastException here.
		/// </summary>
		public virtual void initWithView(object view)
		{
			this.initWithView(((global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView) (view) ));
		}
		
		
		/// <summary>
		/// Wires the view to this presenter and builds the objects that setState needs: the action
		/// player and the sounds presenter. It must run before showPopup or any other state change.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView view)
		{
			this.view = view;
			// Dispose unsubscribes with new delegates for the same methods on the same target. C#
			// delegate equality matches these, so the handlers are really removed.
			this.view.btnClose.Clicked += new global::System.Action(onCloseBtnClicked);
			this.view.btnBack.Clicked += new global::System.Action(onPrevBtnClicked);
			this.view.btnNext.Clicked += new global::System.Action(onNextBtnClicked);
			((global::Evtero.Scene.V3.ContainerNode) (this.view.popupInfoScreen) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
			// The fade object is created on the view's game, drawn at order -1 and added as a
			// child of the view. Dispose removes it with the Dispose mode.
			this._fadeObject = new global::evtero.ext.scene.FadeSceneObject(((global::Evtero.Components.GameComponent) (view) ).Game, 0.0);
			((global::Evtero.Components.GameComponent) (this._fadeObject) ).Visible = true;
			((global::Evtero.Components.GameComponent) (this._fadeObject) ).DrawOrder =  -1 ;
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._fadeObject) ));
			global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView root = this.view;
			// The player advances with the view's FramePulse, so queued sequences move forward
			// frame by frame and stop when the view stops pulsing.
			this._actionPlayer = new global::lorvinor.utils.ActionPlayer(root.FramePulse);
			((global::Evtero.Scene.V3.ContainerNode) (this.view) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._swipeEventFilter) ));
			// The sounds presenter comes from the factory, and its view is attached under this
			// view. Dispose detaches that view and disposes it through the view tree.
			this._soundsPresenter = this._presenterFactory.createAndInitializeSound_heat_rings_popup_RingsPopupMoreInfoSoundsPresenter(typeof(RingsPopupMoreInfoSoundsPresenter));
			((global::Evtero.Scene.V3.ContainerNode) (view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (((global::heat.views.ext.rings.sounds.SoundsInfoScreenPopupView) (this._soundsPresenter.view) )) ));
		}
		
		
		/// <summary>
		/// Only works from Undefined. From there setState accepts opening FIRST_PAGE and nothing
		/// else, so calling this while a page is shown asks to reopen page 1 through the page-move
		/// branch.
		/// </summary>
		public virtual void showPopup()
		{
			this.openPage(global::heat.rings.popup.RingsPopupMoreInfoPresenter.FIRST_PAGE);
		}
		
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView);
		}
		
		
		/// <summary>
		/// Each step checks for null first, so a presenter that never got a view can still be
		/// disposed. The action player is cleared first, so no queued step calls setState after the
		/// view wiring is gone.
		/// </summary>
		public virtual void Dispose()
		{
			if (this._actionPlayer != default(global::lorvinor.utils.ActionPlayer))
			{
				this._actionPlayer.clear();
				this._actionPlayer = default(global::lorvinor.utils.ActionPlayer);
			}
			
			if (this.view != default(global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView))
			{
				((global::Evtero.Scene.V3.ContainerNode) (this.view) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._swipeEventFilter) ));
			}
			
			if (this.view != default(global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView))
			{
				this.view.btnClose.Clicked -= new global::System.Action(onCloseBtnClicked);
				this.view.btnBack.Clicked -= new global::System.Action(onPrevBtnClicked);
				this.view.btnNext.Clicked -= new global::System.Action(onNextBtnClicked);
				((global::Evtero.Scene.V3.ContainerNode) (this.view.popupInfoScreen) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
				// Detaches onViewEvent from the filter so later view events no longer reach the
				// signals.
				this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onViewEvent"), ((int) (1486625366) )));
				if (this._fadeObject != default(global::evtero.ext.scene.FadeSceneObject))
				{
					((global::Evtero.Scene.V3.ContainerNode) (this.view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._fadeObject) ), ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Dispose) ));
					// Cleared so that a second Dispose skips removing the fade object again.
					this._fadeObject = default(global::evtero.ext.scene.FadeSceneObject);
				}
				
				((global::Evtero.Scene.V3.ContainerNode) (this.view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (((global::heat.views.ext.rings.sounds.SoundsInfoScreenPopupView) (this._soundsPresenter.view) )) ), ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Dispose) ));
			}
			
		}
		
		
		/// <summary>
		/// Only wraps the page in OpeningPage; whether the request is allowed, and which animation
		/// runs, is decided by setState.
		/// </summary>
		public virtual void openPage(int page)
		{
			this.setState(RingsMoreInfoPopupState.OpeningPage(page));
		}
		
		
		public virtual void onPrevBtnClicked()
		{
			this.navigateToPrevPage();
		}
		
		
		public virtual void onNextBtnClicked()
		{
			this.navigateToNextPage();
		}
		
		
		/// <summary>
		/// Reads the page only from a Page state (index 2). In every other state it throws, for
		/// example while an opening or move animation is still running. updateButtonsState disables
		/// back and next in those states, so buttons and swipes do not reach this path.
		/// </summary>
		public virtual int getCurrentPage()
		{
			RingsMoreInfoPopupState state = this._state;
			switch (state.index)
			{
				case 2:
				{
					int page = ((int) (global::haxe.lang.Runtime.toInt(((object) (state.@params[0]) ))) );
					return page;
				}
				
				
				default:
				{
					throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat("Unable to detect current page in state ", global::Std.@string(((object) (this._state) )))));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Example: on Page(2) this asks for openPage(1), which queues the move to page 1. From
		/// Page(1) it would ask for page 0, which setState rejects by throwing.
		/// </summary>
		public virtual void navigateToPrevPage()
		{
			this.openPage(this.getCurrentPage() - 1);
		}
		
		
		/// <summary>
		/// Example: on Page(1) this asks for openPage(2). From Page(2) it would ask for page 3,
		/// which setState rejects by throwing; callers check btnNext.Disabled first.
		/// </summary>
		public virtual void navigateToNextPage()
		{
			this.openPage(this.getCurrentPage() + 1);
		}
		
		
		public virtual void onCloseBtnClicked()
		{
			this.setState(RingsMoreInfoPopupState.Closing);
		}
		
		
		/// <summary>
		/// Checks the requested state against the current one. An invalid pair throws
		/// InvalidOperationException before _state changes, so the state and buttons stay as they
		/// were. A valid pair may queue a sequence: call a view animation, wait for a private
		/// signal, then call setState for the follow-up state.
		/// </summary>
		public virtual void setState(RingsMoreInfoPopupState state)
		{
			RingsMoreInfoPopupState source = this._state;
			switch (source.index)
			{
				// From Undefined, only opening a page or closing is allowed.
				case 0:
				{
					switch (state.index)
					{
						case 1:
						{
							int page = ((int) (global::haxe.lang.Runtime.toInt(((object) (state.@params[0]) ))) );
							// Only FIRST_PAGE can open the popup; openPage(2) from Undefined
							// throws.
							if (page == global::heat.rings.popup.RingsPopupMoreInfoPresenter.FIRST_PAGE)
							{
								// Sequence: show the popup, wait for _opened (raised on
								// popupOpened), then enter Page(FIRST_PAGE). By then _state holds
								// OpeningPage(1), so the check in the index 1 branch passes.
								global::Evtero.Actions.FuncAction funcAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, global::haxe.lang.Runtime.toString("popupInfoScreen_ShowPopup"), ((int) (1325034198) )));
								object fn = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._opened, global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))}, new int[]{}, new double[]{});
								global::momo.ext.actions.WaitAction funcAction1 = new global::momo.ext.actions.WaitAction(((object) (fn) ));
								global::Evtero.Actions.FuncAction funcAction2 = global::momo.ext.actions.FuncActionExt.funcAction(new RingsPopupMoreInfoPresenter_setState_146__Fun(this));
								this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(((object[]) (new object[]{((object) (funcAction) ), ((object) (funcAction1) ), ((object) (funcAction2) )})) )), null);
							}
							else
							{
								throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unable to navigate from ", global::Std.@string(((object) (this._state) ))), " to "), global::Std.@string(((object) (state) )))));
							}
							
							break;
						}
						
						
						case 3:
						{
							// Pending sequences are dropped before the hide is queued. The hide
							// waits for _closed (popupClosed), then sets Undefined, which the
							// Closing branch turns into the public closed signal.
							this._actionPlayer.clear();
							global::Evtero.Actions.FuncAction funcAction3 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, global::haxe.lang.Runtime.toString("popupInfoScreen_HidePopup"), ((int) (2079637745) )));
							object fn4 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._closed, global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))}, new int[]{}, new double[]{});
							global::momo.ext.actions.WaitAction funcAction4 = new global::momo.ext.actions.WaitAction(((object) (fn4) ));
							global::Evtero.Actions.FuncAction funcAction5 = global::momo.ext.actions.FuncActionExt.funcAction(new RingsPopupMoreInfoPresenter_setState_166__Fun_3(this));
							this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(((object[]) (new object[]{((object) (funcAction3) ), ((object) (funcAction4) ), ((object) (funcAction5) )})) )), null);
							break;
						}
						
						
						default:
						{
							throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unable to navigate from ", global::Std.@string(((object) (this._state) ))), " to "), global::Std.@string(((object) (state) )))));
						}
						
					}
					
					break;
				}
				
				
				// From OpeningPage, only finishing the opening or closing is allowed.
				case 1:
				{
					switch (state.index)
					{
						// The finishing Page must carry the page being opened. For example,
						// OpeningPage(2) followed by Page(1) throws. Nothing is queued here; only
						// _state and the buttons change.
						case 2:
						{
							int openingPage = ((int) (global::haxe.lang.Runtime.toInt(((object) (source.@params[0]) ))) );
							int page = ((int) (global::haxe.lang.Runtime.toInt(((object) (state.@params[0]) ))) );
							if (openingPage != page)
							{
								throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unable to navigate from ", global::Std.@string(((object) (this._state) ))), " to "), global::Std.@string(((object) (state) )))));
							}
							
							break;
						}
						
						
						case 3:
						{
							this._actionPlayer.clear();
							global::Evtero.Actions.FuncAction funcAction6 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, global::haxe.lang.Runtime.toString("popupInfoScreen_HidePopup"), ((int) (2079637745) )));
							object fn8 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._closed, global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))}, new int[]{}, new double[]{});
							global::momo.ext.actions.WaitAction funcAction7 = new global::momo.ext.actions.WaitAction(((object) (fn8) ));
							global::Evtero.Actions.FuncAction funcAction8 = global::momo.ext.actions.FuncActionExt.funcAction(new RingsPopupMoreInfoPresenter_setState_166__Fun_2(this));
							this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(((object[]) (new object[]{((object) (funcAction6) ), ((object) (funcAction7) ), ((object) (funcAction8) )})) )), null);
							break;
						}
						
						
						default:
						{
							throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unable to navigate from ", global::Std.@string(((object) (this._state) ))), " to "), global::Std.@string(((object) (state) )))));
						}
						
					}
					
					break;
				}
				
				
				// From Page, a request for page 1 or 2 queues a move. For example, Page(1) with
				// next gives OpeningPage(2): MoveToPage2, wait for _navigated (popupMoved), then
				// Page(2). Any other page number throws. Asking for the page already shown is
				// accepted and replays that move.
				case 2:
				{
					switch (state.index)
					{
						case 1:
						{
							int page = ((int) (global::haxe.lang.Runtime.toInt(((object) (state.@params[0]) ))) );
							switch (page)
							{
								case 1:
								{
									global::Evtero.Actions.FuncAction funcAction9 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, global::haxe.lang.Runtime.toString("popupInfoScreen_MoveToPage1"), ((int) (2058384157) )));
									object fn12 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._navigated, global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))}, new int[]{}, new double[]{});
									global::momo.ext.actions.WaitAction funcAction10 = new global::momo.ext.actions.WaitAction(((object) (fn12) ));
									global::Evtero.Actions.FuncAction funcAction11 = global::momo.ext.actions.FuncActionExt.funcAction(new RingsPopupMoreInfoPresenter_setState_153__Fun(this));
									this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(((object[]) (new object[]{((object) (funcAction9) ), ((object) (funcAction10) ), ((object) (funcAction11) )})) )), null);
									break;
								}
								
								
								case 2:
								{
									global::Evtero.Actions.FuncAction funcAction12 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, global::haxe.lang.Runtime.toString("popupInfoScreen_MoveToPage2"), ((int) (2058384158) )));
									object fn16 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._navigated, global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))}, new int[]{}, new double[]{});
									global::momo.ext.actions.WaitAction funcAction13 = new global::momo.ext.actions.WaitAction(((object) (fn16) ));
									global::Evtero.Actions.FuncAction funcAction14 = global::momo.ext.actions.FuncActionExt.funcAction(new RingsPopupMoreInfoPresenter_setState_159__Fun(this));
									this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(((object[]) (new object[]{((object) (funcAction12) ), ((object) (funcAction13) ), ((object) (funcAction14) )})) )), null);
									break;
								}
								
								
								default:
								{
									throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unable to navigate from ", global::Std.@string(((object) (this._state) ))), " to "), global::Std.@string(((object) (state) )))));
								}
								
							}
							
							break;
						}
						
						
						case 3:
						{
							this._actionPlayer.clear();
							global::Evtero.Actions.FuncAction funcAction15 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, global::haxe.lang.Runtime.toString("popupInfoScreen_HidePopup"), ((int) (2079637745) )));
							object fn20 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._closed, global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))}, new int[]{}, new double[]{});
							global::momo.ext.actions.WaitAction funcAction16 = new global::momo.ext.actions.WaitAction(((object) (fn20) ));
							global::Evtero.Actions.FuncAction funcAction17 = global::momo.ext.actions.FuncActionExt.funcAction(new RingsPopupMoreInfoPresenter_setState_166__Fun_1(this));
							this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(((object[]) (new object[]{((object) (funcAction15) ), ((object) (funcAction16) ), ((object) (funcAction17) )})) )), null);
							break;
						}
						
						
						default:
						{
							throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unable to navigate from ", global::Std.@string(((object) (this._state) ))), " to "), global::Std.@string(((object) (state) )))));
						}
						
					}
					
					break;
				}
				
				
				// From Closing, Undefined ends the close and emits the public closed signal, while
				// another Closing clears the queue and restarts the hide.
				case 3:
				{
					switch (state.index)
					{
						case 0:
						{
							this.closed.emit();
							break;
						}
						
						
						case 3:
						{
							this._actionPlayer.clear();
							global::Evtero.Actions.FuncAction funcAction18 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, global::haxe.lang.Runtime.toString("popupInfoScreen_HidePopup"), ((int) (2079637745) )));
							object fn24 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._closed, global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))}, new int[]{}, new double[]{});
							global::momo.ext.actions.WaitAction funcAction19 = new global::momo.ext.actions.WaitAction(((object) (fn24) ));
							global::Evtero.Actions.FuncAction funcAction20 = global::momo.ext.actions.FuncActionExt.funcAction(new RingsPopupMoreInfoPresenter_setState_166__Fun_0(this));
							this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(((object[]) (new object[]{((object) (funcAction18) ), ((object) (funcAction19) ), ((object) (funcAction20) )})) )), null);
							break;
						}
						
						
						default:
						{
							throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unable to navigate from ", global::Std.@string(((object) (this._state) ))), " to "), global::Std.@string(((object) (state) )))));
						}
						
					}
					
					break;
				}
				
				
				// Any other source index only accepts Closing; every other target throws.
				default:
				{
					switch (state.index)
					{
						case 3:
						{
							this._actionPlayer.clear();
							global::Evtero.Actions.FuncAction funcAction21 = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.view, global::haxe.lang.Runtime.toString("popupInfoScreen_HidePopup"), ((int) (2079637745) )));
							object fn28 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._closed, global::haxe.lang.Runtime.toString("addOnce"), ((int) (99598402) ))}, new int[]{}, new double[]{});
							global::momo.ext.actions.WaitAction funcAction22 = new global::momo.ext.actions.WaitAction(((object) (fn28) ));
							global::Evtero.Actions.FuncAction funcAction23 = global::momo.ext.actions.FuncActionExt.funcAction(new RingsPopupMoreInfoPresenter_setState_166__Fun(this));
							this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(((object[]) (new object[]{((object) (funcAction21) ), ((object) (funcAction22) ), ((object) (funcAction23) )})) )), null);
							break;
						}
						
						
						default:
						{
							throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.InvalidOperationException(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unable to navigate from ", global::Std.@string(((object) (this._state) ))), " to "), global::Std.@string(((object) (state) )))));
						}
						
					}
					
					break;
				}
				
			}
			
			// The state is stored after the sequence is queued. Each sequence's final setState
			// call relies on this, for example Page(1) being checked against OpeningPage(1).
			this._state = state;
			// Refreshed after every accepted transition, including ones that queue nothing.
			this.updateButtonsState();
		}
		
		
		/// <summary>
		/// Undefined and OpeningPage allow only close; Closing disables all three buttons. On a
		/// page, back and next depend on the page bounds. Example: on Page(1), back is disabled and
		/// next is enabled; on Page(2), the reverse.
		/// </summary>
		public virtual void updateButtonsState()
		{
			RingsMoreInfoPopupState state = this._state;
			switch (state.index)
			{
				case 0:
				case 1:
				{
					this.view.btnClose.Disabled = false;
					this.view.btnNext.Disabled = true;
					this.view.btnBack.Disabled = true;
					break;
				}
				
				
				case 2:
				{
					int page = ((int) (global::haxe.lang.Runtime.toInt(((object) (state.@params[0]) ))) );
					this.view.btnClose.Disabled = false;
					this.view.btnNext.Disabled = page == global::heat.rings.popup.RingsPopupMoreInfoPresenter.LAST_PAGE;
					this.view.btnBack.Disabled = page == global::heat.rings.popup.RingsPopupMoreInfoPresenter.FIRST_PAGE;
					break;
				}
				
				
				case 3:
				{
					this.view.btnClose.Disabled = true;
					this.view.btnNext.Disabled = true;
					this.view.btnBack.Disabled = true;
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Turns view event names into the private signals that release waiting sequences. Names
		/// starting with snd go to the sounds presenter, and any other name is ignored.
		/// </summary>
		public virtual void onViewEvent(string eventName)
		{
			string prefix = default(string);
			switch (eventName)
			{
				case "popupClosed":
				{
					this._closed.emit();
					break;
				}
				
				
				case "popupMoved":
				{
					this._navigated.emit();
					break;
				}
				
				
				case "popupOpened":
				{
					this._opened.emit();
					break;
				}
				
				
				default:
				{
					// Takes the first three characters and compares them with snd.
					prefix = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(3, true));
					if (string.Equals(prefix, "snd"))
					{
						this._soundsPresenter.playSoundForEvent(eventName);
					}
					
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A left swipe goes to the next page and a right swipe to the previous one, each only when
		/// the matching button is enabled, so swipes follow the button rules. The event is accepted
		/// and true is returned for every direction, even those that trigger nothing.
		/// </summary>
		public virtual bool onSwipe(global::Evtero.Events.SwipeEvent swipeEvent)
		{
			switch (swipeEvent.Direction)
			{
				case global::Evtero.Input.SwipeDirection.Left:
				{
					if ( ! (this.view.btnNext.Disabled) )
					{
						this.navigateToNextPage();
					}
					
					break;
				}
				
				
				case global::Evtero.Input.SwipeDirection.Right:
				{
					if ( ! (this.view.btnBack.Disabled) )
					{
						this.navigateToPrevPage();
					}
					
					break;
				}
				
			}
			
			((global::Evtero.Events.Event) (swipeEvent) ).Accept();
			return true;
		}
		
		
		/// <summary>
		/// Dynamic field write keyed by the field hash; a hash not listed here is passed to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 240232876:
				{
					this.closed = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1313813093:
				{
					this.view = ((global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView) (value) );
					return value;
				}
				
				
				case 1378451425:
				{
					this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (value) );
					return value;
				}
				
				
				case 1376766277:
				{
					this._soundsPresenter = ((RingsPopupMoreInfoSoundsPresenter) (value) );
					return value;
				}
				
				
				case 1049368947:
				{
					this._eventFilter = ((global::momo.system.ParamEventFilter) (value) );
					return value;
				}
				
				
				case 1612896918:
				{
					this._actionPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
					return value;
				}
				
				
				case 269186120:
				{
					this._opened = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1620330452:
				{
					this._navigated = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 2093529931:
				{
					this._closed = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 2146614610:
				{
					this._state = ((RingsMoreInfoPopupState) (value) );
					return value;
				}
				
				
				case 1731115642:
				{
					this._fadeObject = ((global::evtero.ext.scene.FadeSceneObject) (value) );
					return value;
				}
				
				
				case 1587414903:
				{
					this._swipeEventFilter = ((global::lorvinor.utils.SwipeEventFilter) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic read keyed by the field hash. Method names return a closure bound to this
		/// presenter, field names return the stored value, and other hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 474662619:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onSwipe"), ((int) (474662619) ))) );
				}
				
				
				case 1486625366:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onViewEvent"), ((int) (1486625366) ))) );
				}
				
				
				case 2105148345:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("updateButtonsState"), ((int) (2105148345) ))) );
				}
				
				
				case 306175759:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setState"), ((int) (306175759) ))) );
				}
				
				
				case 542757668:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onCloseBtnClicked"), ((int) (542757668) ))) );
				}
				
				
				case 869326862:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("navigateToNextPage"), ((int) (869326862) ))) );
				}
				
				
				case 1355946510:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("navigateToPrevPage"), ((int) (1355946510) ))) );
				}
				
				
				case 176293426:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getCurrentPage"), ((int) (176293426) ))) );
				}
				
				
				case 1913029629:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onNextBtnClicked"), ((int) (1913029629) ))) );
				}
				
				
				case 581910013:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onPrevBtnClicked"), ((int) (581910013) ))) );
				}
				
				
				case 1804449593:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("openPage"), ((int) (1804449593) ))) );
				}
				
				
				case 144550015:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("Dispose"), ((int) (144550015) ))) );
				}
				
				
				case 807316085:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getViewType"), ((int) (807316085) ))) );
				}
				
				
				case 1962504175:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showPopup"), ((int) (1962504175) ))) );
				}
				
				
				case 1169282747:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("initWithView"), ((int) (1169282747) ))) );
				}
				
				
				case 240232876:
				{
					return this.closed;
				}
				
				
				case 1313813093:
				{
					return this.view;
				}
				
				
				case 1378451425:
				{
					return this._presenterFactory;
				}
				
				
				case 1376766277:
				{
					return this._soundsPresenter;
				}
				
				
				case 1049368947:
				{
					return this._eventFilter;
				}
				
				
				case 1612896918:
				{
					return this._actionPlayer;
				}
				
				
				case 269186120:
				{
					return this._opened;
				}
				
				
				case 1620330452:
				{
					return this._navigated;
				}
				
				
				case 2093529931:
				{
					return this._closed;
				}
				
				
				case 2146614610:
				{
					return this._state;
				}
				
				
				case 1731115642:
				{
					return this._fadeObject;
				}
				
				
				case 1587414903:
				{
					return this._swipeEventFilter;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call keyed by the method hash. onSwipe, getCurrentPage and getViewType return
		/// their results; every other listed method ends by returning null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 474662619:
				{
					return this.onSwipe(((global::Evtero.Events.SwipeEvent) (dynargs[0]) ));
				}
				
				
				case 1486625366:
				{
					this.onViewEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 2105148345:
				{
					this.updateButtonsState();
					break;
				}
				
				
				case 306175759:
				{
					this.setState(((RingsMoreInfoPopupState) (dynargs[0]) ));
					break;
				}
				
				
				case 542757668:
				{
					this.onCloseBtnClicked();
					break;
				}
				
				
				case 869326862:
				{
					this.navigateToNextPage();
					break;
				}
				
				
				case 1355946510:
				{
					this.navigateToPrevPage();
					break;
				}
				
				
				case 176293426:
				{
					return this.getCurrentPage();
				}
				
				
				case 1913029629:
				{
					this.onNextBtnClicked();
					break;
				}
				
				
				case 581910013:
				{
					this.onPrevBtnClicked();
					break;
				}
				
				
				case 1804449593:
				{
					this.openPage(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 807316085:
				{
					return this.getViewType();
				}
				
				
				case 1962504175:
				{
					this.showPopup();
					break;
				}
				
				
				case 1169282747:
				{
					this.initWithView(((global::heat.views.ext.rings.popup.infoScreen.SceneInfoScreenView) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_swipeEventFilter");
			baseArr.push("_fadeObject");
			baseArr.push("_state");
			baseArr.push("_closed");
			baseArr.push("_navigated");
			baseArr.push("_opened");
			baseArr.push("_actionPlayer");
			baseArr.push("_eventFilter");
			baseArr.push("_soundsPresenter");
			baseArr.push("_presenterFactory");
			baseArr.push("view");
			baseArr.push("closed");
			base.__hx_getFields(baseArr);
		}
		
	}
}
