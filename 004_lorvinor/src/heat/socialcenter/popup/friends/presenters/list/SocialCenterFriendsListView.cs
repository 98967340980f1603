/*
 * Shows a scrollable, single-column table of online friends, friendship requests and friends, and
 * animates rows as they appear or leave. SocialCenterFriendsListView flattens the three arrays
 * into one row list with separators and a trailing placeholder, and wraps it in FriendsListModel.
 * It hands that model to a table whose FriendsItemsBinding maps each model type to a presenter
 * type, builds presenters through PresenterFactory and fills them with one shared binder. The show
 * and removal animations are queued on an ActionPlayer as sequences that wait on presenter
 * signals, with table events blocked until the sequence ends. FriendPresenter is one such row: it
 * renders a friend's name and picture and reports profile and unfriend clicks through the event
 * dispatcher.
 */
using System;
using haxe.lang;
using momo.cs;
using momo.cs._CsType;
using momo.signals;
using Evtero;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Components;
using Evtero.MVC;
using Index = Evtero.MVC.Index;
using Evtero.Scene;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using Evtero.Utils;
using momo.utils;
using momo.widgets;
using lorvinor.events;
using lorvinor.models;
using lorvinor.models.social.friends;
using lorvinor.presenters;
using lorvinor.presenters.list;
using lorvinor.sound;
using lorvinor.utils;
using sydenor.common.network;
using sydenor.common.ui.controls;
using sydenor.common.ui.modelview;
using britevex.shared;
using heat.views.ext.social;
using momo.ext.actions;
using momo.ext.actions._FuncAction;

namespace heat.socialcenter.popup.friends.presenters.list
{
	using Type = System.Type;
	public class SocialCenterFriendsListView : ControlNode
	{
		/// <summary>
		/// Sentinel pair (-1, -1) returned by getPlayerIndexInDataModel when no row matches;
		/// showAnimation compares against it with Equals.
		/// </summary>
		public static Index EMPTY_INDEX = new Index(-1, -1);

		/// <summary>
		/// Receives the content height and the current vertical scroll offset on every table
		/// scroll; onListScroll calls it unconditionally, so it needs a value whenever the table
		/// can scroll, and Dispose clears it.
		/// </summary>
		public Function onScrollChanged;

		public UIFactory _uiFactory = null;
		public PresenterFactory _presenterFactory = null;
		public Size _scrollSize = default(Size);
		/// <summary>
		/// Image cache created and disposed by this view and shared, through FriendsItemsBinding,
		/// by every presenter that shows a web picture.
		/// </summary>
		public IWebImageCache _listCache = null;
		public TableNodeWithItemAccess _table = null;
		/// <summary>
		/// The three arrays last passed to updateData, kept as given.
		/// </summary>
		public Array<object> _onlineFriends = null;
		public Array<object> _friends = null;
		public Array<object> _friendshipRequest = null;
		/// <summary>
		/// Runs queued update and animation actions, driven by this node's FramePulse.
		/// </summary>
		public ActionPlayer _actionPlayer = null;
		/// <summary>
		/// Flattened row list built by updateData, separator and placeholder models included, that
		/// backs the current FriendsListModel.
		/// </summary>
		public Array _friendsModels = null;

		/// <summary>
		/// Only stores dependencies and creates the cache and action player; the table is built
		/// later in OnInitialize, so every method that touches _table needs initialization to have
		/// run.
		/// </summary>
		public SocialCenterFriendsListView(Game game, UIFactory uiFactory, PresenterFactory presenterFactory, Size scrollSize) : base(game, 0)
		{
			this._uiFactory = uiFactory;
			this._presenterFactory = presenterFactory;
			this._scrollSize = scrollSize;
			this._listCache = new WebImageCache(default(Null<int>));
			this._actionPlayer = new ActionPlayer(this.FramePulse);
		}

		protected override void OnInitialize()
		{
			base.OnInitialize();
			// createTable reads _uiFactory, _presenterFactory, _listCache and _scrollSize, all set
			// in the constructor.
			this._table = this.createTable();
			this.AddChild(_table);
		}

		/// <summary>
		/// Builds a fixed-size table whose bounds and touchable area both equal _scrollSize,
		/// scrolled by a RestrictedScrollBehavior with damping 8, with rows and columns sized to
		/// their content. It is virtual; a replacement must still route Scroll into onListScroll
		/// for onScrollChanged to fire.
		/// </summary>
		public virtual TableNodeWithItemAccess createTable()
		{
			FriendsItemsBinding bind = new FriendsItemsBinding(_uiFactory, _presenterFactory, _listCache);
			TableNodeWithItemAccess table = new TableNodeWithItemAccess(Game, bind);

			table.SizeMode = Evtero.Scene.SizeMode.Fixed;
			table.BoundingRect = new Evtero.Rectangle(_scrollSize);

			var restrictedScrollBehavior = new RestrictedScrollBehavior(table.FramePulse, false, true);
			restrictedScrollBehavior.Damping = 8;
			table.TouchableArea = new Evtero.Rectangle(_scrollSize);

			table.DefaultRowResizeMode = ResizeMode.WrapContent;
			table.DefaultColumnResizeMode = ResizeMode.WrapContent;
			table.ScrollBehaviour = restrictedScrollBehavior;
			// Detached again in Dispose.
			table.Scroll += onListScroll;

			return table;
		}

		public virtual void onListScroll(Vector2D position)
		{
			// Passes the table's full content height first and the scroll position's Y second.
			this.onScrollChanged.__hx_invoke2_o(this._table.ContentSize.Height, Runtime.undefined, position.Y, Runtime.undefined);
		}

		/// <summary>
		/// On explicit disposal, releases the image cache, detaches the scroll handler and drops
		/// the callback before the base class disposes; with disposing false only the base runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this._listCache.Dispose();
				this._listCache = null;
				_table.Scroll -= onListScroll;
				onScrollChanged = null;
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Replaces the list content. A null or false withAnimation applies it at once; true wraps
		/// the same updateData call in a FuncAction pushed onto _actionPlayer, so it runs when the
		/// player reaches it rather than during this call.
		/// </summary>
		public virtual void setData(Array<object> onlineFriends, Array<object> friends, Array<object> friendshipRequests, Null<bool> withAnimation)
		{
			bool showAnim = withAnimation.hasValue && withAnimation.value;
			var _gthis = this;

			if(showAnim)
			{
				_actionPlayer.push(FuncAction_Impl_._new(((Function)(new SocialCenterFriendsListView_setData_114__Fun(onlineFriends, friendshipRequests, friends, _gthis))), default(Null<bool>)), null);
			}
			else
			{
				this.updateData(onlineFriends, friends, friendshipRequests);
			}
		}

		/// <summary>
		/// Concatenates online friends, friendship requests and friends in that order, inserts a
		/// SeparatorFriendsModel between adjacent non-empty groups, appends one placeholder after
		/// the last row, then installs a new model. Example: online [A], requests [], friends [B,
		/// C] gives [A, separator, B, C, EmptyFriendModel]; three empty arrays give zero rows and
		/// no placeholder.
		/// </summary>
		public virtual void updateData(Array<object> onlineFriends, Array<object> friends, Array<object> friendshipRequests)
		{
			this._onlineFriends = onlineFriends;
			this._friends = friends;
			this._friendshipRequest = friendshipRequests;
			Array result = new Array<object>();

			result = ((Array)Runtime.callField(result, "concat", 1204816148, new Array<object>(new object[]{this._onlineFriends})));
			// A separator follows the online group only when some later group has rows.
			if(this._onlineFriends.length > 0)
			{
				if(this._friendshipRequest.length > 0 || this._friends.length > 0)
					Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{new SeparatorFriendsModel()}));
			}
			result = ((Array)Runtime.callField(result, "concat", 1204816148, new Array<object>(new object[]{this._friendshipRequest})));
			// Separator between requests and friends only when both have rows.
			if(this._friendshipRequest.length > 0 && this._friends.length > 0)
			{
				Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{new SeparatorFriendsModel()}));
			}

			result = ((Array)Runtime.callField(result, "concat", 1204816148, new Array<object>(new object[]{this._friends})));
			// The placeholder type follows the type of the final row, so it belongs to the last
			// non-empty group.
			if(Runtime.compare((int)Runtime.getField_f(result, "length", 520590566, true), 0) > 0)
			{
				object _tmp = result[(int)Runtime.getField_f(result, "length", 520590566, true) - 1];
				if(_tmp is FriendshipRequestModel)
					Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{new EmptyFriendshipRequestModel()}));
				else if(_tmp is FriendModel)
					Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{new EmptyFriendModel()}));
				else if(_tmp is OnlineFriendModel)
					Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{new EmptyOnlineFriendModel()}));
			}

			// Each call builds a fresh FriendsListModel rather than changing the old one.
			this._friendsModels = result;
			FriendsListModel dataModel = new FriendsListModel(this._friendsModels);
			this._table.DataModel = dataModel;
		}
		/// <summary>
		/// Plays the appearance animation row after row for every item that is an IFriendPresenter:
		/// each is set to its empty state at once, then in sequence switched to its show state,
		/// waited on until its string-showed signal fires, and set static. The final action clears
		/// BlockEvents, so input stays blocked for the whole sequence.
		/// </summary>
		virtual public void show()
		{
			var _gthis = this;

			this._table.BlockEvents = true;
			var actions = new Array<object>();
			{
				int _g1 = 0, _g = this._table.DataModel.RowsCount;
				while (_g1 < _g)
				{
					int i = _g1++;
					// Null items and items that are not IFriendPresenter, such as placeholders
					// without that interface, are skipped.
					IScrollItem itemAtIndex = _table.getItemAtIndex(new Index(i, 0));
					if (itemAtIndex != null && itemAtIndex is IFriendPresenter)
					{
						var friendPresenter = (IFriendPresenter)(object)itemAtIndex;
						friendPresenter.showEmptyState();
						actions.push(FuncAction_Impl_._new(((Function)(new SocialCenterFriendsListView_show_163__Fun(friendPresenter))), default(Null<bool>)));
						object _tmp = null;
						// WaitAction gets an object holding the signal's addOnce, and the sequence
						// continues after that signal fires.
						Function _tmp1 = new Closure(friendPresenter.getStringShowedSignal(), "addOnce", 99598402);
						_tmp = new DynamicObject(new int[]{99598402}, new object[]{_tmp1}, new int[]{}, new double[]{});
						actions.push(new WaitAction(_tmp));
						actions.push(FuncAction_Impl_._new(((Function)(new SocialCenterFriendsListView_show_167__Fun(friendPresenter))), default(Null<bool>)));
					}
				}
			}

			actions.push(FuncAction_Impl_._new(((Function)(new SocialCenterFriendsListView_show_172__Fun(_gthis))), default(Null<bool>)));
			// All steps for all rows go into one SingleFrameSequence on the player.
			this._actionPlayer.push(new SingleFrameSequence(actions), null);
		}

		/// <summary>
		/// Animates removal of the row for playerId: the row hides, a separator below hides too
		/// when isLastInGroup, later rows move up, and animationFinished runs once the last of them
		/// stops. If no row matches, nothing is queued, BlockEvents is left unchanged and
		/// animationFinished is not called.
		/// </summary>
		public virtual void showAnimation(string playerId, Function animationFinished, bool isLastInGroup)
		{
			var _gthis = this;
			var index = getPlayerIndexInDataModel(playerId);
			if(!index.Equals(EMPTY_INDEX))
			{
				this._table.BlockEvents = true;
				Index nextIndex = new Index(index.Row + 1, 0);
				var actions = new Array<object>();
				// The cast relies on getPlayerIndexInDataModel matching only IFriendPresenter
				// items.
				var presenter = (IFriendPresenter)(object)_table.getItemAtIndex(index);
				object _tmp = null;
				Function _tmp1 = new Closure(presenter.getHidedSingal(), "addOnce", 99598402);
				_tmp = new DynamicObject(new int[]{99598402}, new object[]{_tmp1}, new int[]{}, new double[]{});
				// The sequence first waits for the row's hide signal; showHideState starts that
				// animation right after the action is built.
				actions.push(new WaitAction(_tmp));
				presenter.showHideState();

				// Example: hiding row 2 with a separator at row 3 hides the separator as well and
				// moves nextIndex to row 4, so the move-up starts below the separator.
				if(isLastInGroup)
				{
					IScrollItem itemAtIndex = this._table.getItemAtIndex(nextIndex);
					if(itemAtIndex != null && itemAtIndex is SeparatorFriendPresenter)
					{
						var separatorPresenter = (SeparatorFriendPresenter)(object)itemAtIndex;
						separatorPresenter.showHideState();
						nextIndex = new Index(nextIndex.Row + 1, 0);
					}
				}

				// LazyAction builds the move-up sequence only when the hide wait has finished, so
				// the rows are read at that moment.
				actions.push(new LazyAction(((Function)(new SocialCenterFriendsListView_showAnimation_195__Fun(nextIndex, isLastInGroup, animationFinished, _gthis)))));
				// Runs after the lazy sequence, whose last step calls animationFinished, then
				// re-enables table events.
				actions.push(FuncAction_Impl_._new(((Function)(new SocialCenterFriendsListView_showAnimation_214__Fun(_gthis))), default(Null<bool>)));
				this._actionPlayer.push(new SingleFrameSequence(actions), null);
			}
		}

		/// <summary>
		/// Scans column 0 from the top and returns the first row whose presenter's getPlayerId
		/// equals playerId, or EMPTY_INDEX. Null items are passed over, and string.Equals lets a
		/// null playerId match only a null id.
		/// </summary>
		public virtual Index getPlayerIndexInDataModel(string playerId)
		{
			{
				int _g1 = 0, _g = this._table.DataModel.RowsCount;
				while (_g1 < _g)
				{
					int i = _g1++;
					Index index = new Index(i, 0);
					IScrollItem itemAtIndex = this._table.getItemAtIndex(index);
					if (itemAtIndex != null && itemAtIndex is IFriendPresenter && string.Equals(playerId, ((IFriendPresenter)(object)itemAtIndex).getPlayerId()))
					{
						return index;
					}
				}
			}

			return EMPTY_INDEX;
		}
		/// <summary>
		/// Scrolls back to the top-left by zeroing the content offset.
		/// </summary>
		virtual public void resetPosition()
		{
			this._table.ContentOffset = new Vector2D(0, 0);
		}
	}

	/// <summary>
	/// Closure queued by setData on the animated path; calls updateData with the captured arrays
	/// when the action runs.
	/// </summary>
	public class SocialCenterFriendsListView_setData_114__Fun : Function
	{
		public Array<object> onlineFriends;
		public Array<object> friendshipRequests;
		public Array<object> friends;
		public SocialCenterFriendsListView _gthis;

		public SocialCenterFriendsListView_setData_114__Fun(Array<object> onlineFriends, Array<object> friendshipRequests, Array<object> friends, SocialCenterFriendsListView _gthis) : base(0, 0)
		{
			this.onlineFriends = onlineFriends;
			this.friendshipRequests = friendshipRequests;
			this.friends = friends;
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			this._gthis.updateData(onlineFriends, this.friends, friendshipRequests);
			return default(object);
		}
	}

	/// <summary>
	/// Step in show that switches one presenter into its show state.
	/// </summary>
	public class SocialCenterFriendsListView_show_163__Fun : Function
	{
		public IFriendPresenter friendPresenter;

		public SocialCenterFriendsListView_show_163__Fun(IFriendPresenter friendPresenter) : base(0, 0)
		{
			this.friendPresenter = friendPresenter;
		}

		public override object __hx_invoke0_o()
		{
			this.friendPresenter.showShowState();
			return default(object);
		}
	}

	/// <summary>
	/// Step in show that returns a presenter to its static state after its show signal.
	/// </summary>
	public class SocialCenterFriendsListView_show_167__Fun : Function
	{
		public IFriendPresenter friendPresenter;

		public SocialCenterFriendsListView_show_167__Fun(IFriendPresenter friendPresenter) : base(0, 0)
		{
			this.friendPresenter = friendPresenter;
		}

		public override object __hx_invoke0_o()
		{
			this.friendPresenter.showStaticState();
			return default(object);
		}
	}

	/// <summary>
	/// Final step of show; re-enables table events.
	/// </summary>
	public class SocialCenterFriendsListView_show_172__Fun : Function
	{
		public SocialCenterFriendsListView _gthis;

		public SocialCenterFriendsListView_show_172__Fun(SocialCenterFriendsListView _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			this._gthis._table.BlockEvents = false;
			return default(object);
		}
	}

	/// <summary>
	/// Last step of the removal sequence; calls the caller's animationFinished with no arguments.
	/// </summary>
	public class SocialCenterFriendsListView_showAnimation_208__Fun : Function
	{
		public Function animationFinished;

		public SocialCenterFriendsListView_showAnimation_208__Fun(Function animationFinished) : base(0, 0)
		{
			this.animationFinished = animationFinished;
		}

		public override object __hx_invoke0_o()
		{
			this.animationFinished.__hx_invoke0_o();
			return default(object);
		}
	}

	/// <summary>
	/// Body of the LazyAction in showAnimation, run once the hide has finished.
	/// </summary>
	public class SocialCenterFriendsListView_showAnimation_195__Fun : Function
	{
		public Index nextIndex;
		public bool isLastInGroup;
		public Function animationFinished;
		public SocialCenterFriendsListView _gthis;

		public SocialCenterFriendsListView_showAnimation_195__Fun(Index nextIndex, bool isLastInGroup, Function animationFinished, SocialCenterFriendsListView _gthis) : base(0, 0)
		{
			this.nextIndex = nextIndex;
			this.isLastInGroup = isLastInGroup;
			this.animationFinished = animationFinished;
			this._gthis = _gthis;
		}

		/// <summary>
		/// Starts move-up on every IFriendPresenter from nextIndex to the end, using the
		/// move-up-last variant when the removed row ended its group, and keeps the last one found.
		/// The returned sequence waits only on that presenter's move-finished signal, or on a
		/// zero-length EmptyIntervalAction when none is below, then calls animationFinished.
		/// Example: nextIndex 2 in a five-row list moves rows 2 to 4 and waits on row 4.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			IFriendPresenter lastPresenter = null;
			{
				int _g1 = this.nextIndex.Row, _g = this._gthis._table.DataModel.RowsCount;
				while (_g1 < _g)
				{
					int i = _g1++;
					IScrollItem itemAtIndex = this._gthis._table.getItemAtIndex(new Index(i, 0));
					if (itemAtIndex != null && itemAtIndex is IFriendPresenter)
					{
						lastPresenter = (IFriendPresenter)(object)itemAtIndex;

						if(this.isLastInGroup)
						{
							lastPresenter.showMoveUpLastState();
						}
						else
						{
							lastPresenter.showMoveUpState();
						}
					}
				}
			}

			AbstractAction moveFinishAction = null;
			if(lastPresenter != null)
			{
				object _tmp = null;
				Function _tmp1 = new Closure(lastPresenter.getMoveFinishedSingal(), "addOnce", 99598402);
				_tmp = new DynamicObject(new int[]{99598402}, new object[]{_tmp1}, new int[]{}, new double[]{});
				moveFinishAction = new WaitAction(_tmp);
			}
			else
			{
				moveFinishAction = new EmptyIntervalAction(0);
			}

			FuncAction finishAction = FuncAction_Impl_._new(((Function)(new SocialCenterFriendsListView_showAnimation_208__Fun(this.animationFinished))), default(Null<bool>));
			return new SingleFrameSequence(new Array<object>(new object[]{moveFinishAction, finishAction}));
		}
	}

	public class SocialCenterFriendsListView_showAnimation_214__Fun : Function
	{
		public SocialCenterFriendsListView _gthis;

		public SocialCenterFriendsListView_showAnimation_214__Fun(SocialCenterFriendsListView _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			this._gthis._table.BlockEvents = false;
			return default(object);
		}
	}

	/// <summary>
	/// Maps each row model type to a presenter type, registers how each presenter is created, and
	/// points every model type at one binder that fills a presenter from its model. Seven model
	/// types are bound; the three empty placeholder presenters receive no model data.
	/// </summary>
	public class FriendsItemsBinding : DataViewBindingEx
	{
		public UIFactory _uiFactory = null;
		public IWebImageCache _listCache = null;
		public PresenterFactory _presenterFactory = null;

		public FriendsItemsBinding(UIFactory uiFactory, PresenterFactory presenterFactory, IWebImageCache listCache)
		{
			this._uiFactory = uiFactory;
			this._presenterFactory = presenterFactory;
			this._listCache = listCache;
			this.bind<SeparatorFriendsModel, SeparatorFriendPresenter>(typeof(SeparatorFriendsModel), typeof(SeparatorFriendPresenter));
			this.bind<OnlineFriendModel, OnlineFriendPresenter>(typeof(OnlineFriendModel), typeof(OnlineFriendPresenter));
			this.bind<FriendModel, FriendPresenter>(typeof(FriendModel), typeof(FriendPresenter));
			this.bind<FriendshipRequestModel, FriendshipRequestPresenter>(typeof(FriendshipRequestModel), typeof(FriendshipRequestPresenter));
			this.bind<EmptyFriendModel, EmptyFriendPresenter>(typeof(EmptyFriendModel), typeof(EmptyFriendPresenter));
			this.bind<EmptyOnlineFriendModel, EmptyOnlineFriendPresenter>(typeof(EmptyOnlineFriendModel), typeof(EmptyOnlineFriendPresenter));
			this.bind<EmptyFriendshipRequestModel, EmptyFriendshipRequestPresenter>(typeof(EmptyFriendshipRequestModel), typeof(EmptyFriendshipRequestPresenter));
			// registers runs only after all seven bind calls.
			this.registers();
		}

		/// <summary>
		/// Registers a creation function per presenter type. The online-friend, friend and
		/// friendship-request presenters also get the shared list cache through setupCache right
		/// after creation, before the binder calls setData on them.
		/// </summary>
		public virtual void registers()
		{
			var _gthis = this;
			this.registerViewFactory<SeparatorFriendPresenter>(typeof(SeparatorFriendPresenter), ((Function)(new FriendsItemsBinding_registers_275__Fun(_gthis))));
			this.registerViewFactory<OnlineFriendPresenter>(typeof(OnlineFriendPresenter), ((Function)(new FriendsItemsBinding_registers_278__Fun(_gthis))));
			this.registerViewFactory<FriendPresenter>(typeof(FriendPresenter), ((Function)(new FriendsItemsBinding_registers_283__Fun(_gthis))));
			this.registerViewFactory<EmptyFriendPresenter>(typeof(EmptyFriendPresenter), ((Function)(new FriendsItemsBinding_registers_288__Fun(_gthis))));
			this.registerViewFactory<EmptyOnlineFriendPresenter>(typeof(EmptyOnlineFriendPresenter), ((Function)(new FriendsItemsBinding_registers_291__Fun(_gthis))));
			this.registerViewFactory<EmptyFriendshipRequestPresenter>(typeof(EmptyFriendshipRequestPresenter), ((Function)(new FriendsItemsBinding_registers_294__Fun(_gthis))));
			this.registerViewFactory<FriendshipRequestPresenter>(typeof(FriendshipRequestPresenter), ((Function)(new FriendsItemsBinding_registers_297__Fun(_gthis))));
		}

		public virtual void bind<TDataType, TViewType>(Type dataType, Type viewType)
		{
			// The generic parameters are not read; only the two Type arguments matter.
			this._dataTypeToViewType.set(dataType, viewType);
			FriendsItemsBinding_bind_308__Fun binder;
			// The binder holds no state, so one static instance, created on first use, serves
			// every type and every binding.
			if (FriendsItemsBinding_bind_308__Fun.__hx_current == null)
			{
				binder = new FriendsItemsBinding_bind_308__Fun();
				FriendsItemsBinding_bind_308__Fun.__hx_current = binder;
			}
			else
			{
				binder = FriendsItemsBinding_bind_308__Fun.__hx_current;
			}
			this._dataViewBinding.set(dataType, ((Function)binder));
		}
	}

	/// <summary>
	/// Creates separator rows; they get no image cache.
	/// </summary>
	public class FriendsItemsBinding_registers_275__Fun : Function
	{
		public FriendsItemsBinding _gthis;

		public FriendsItemsBinding_registers_275__Fun(FriendsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			return this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_SeparatorFriendPresenter(typeof(SeparatorFriendPresenter));
		}
	}

	/// <summary>
	/// Creates online-friend rows and gives each the list's image cache.
	/// </summary>
	public class FriendsItemsBinding_registers_278__Fun : Function
	{
		public FriendsItemsBinding _gthis;

		public FriendsItemsBinding_registers_278__Fun(FriendsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			OnlineFriendPresenter newPresenter = this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_OnlineFriendPresenter(typeof(OnlineFriendPresenter));
			newPresenter.setupCache(this._gthis._listCache);
			return newPresenter;
		}
	}

	/// <summary>
	/// Creates friend rows and gives each the list's image cache.
	/// </summary>
	public class FriendsItemsBinding_registers_283__Fun : Function
	{
		public FriendsItemsBinding _gthis;

		public FriendsItemsBinding_registers_283__Fun(FriendsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			FriendPresenter newPresenter = this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_FriendPresenter(typeof(FriendPresenter));
			newPresenter.setupCache(this._gthis._listCache);
			return newPresenter;
		}
	}

	/// <summary>
	/// Creates empty-friend placeholder rows.
	/// </summary>
	public class FriendsItemsBinding_registers_288__Fun : Function
	{
		public FriendsItemsBinding _gthis;

		public FriendsItemsBinding_registers_288__Fun(FriendsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			return this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_EmptyFriendPresenter(typeof(EmptyFriendPresenter));
		}
	}

	/// <summary>
	/// Creates empty online-friend placeholder rows.
	/// </summary>
	public class FriendsItemsBinding_registers_291__Fun : Function
	{
		public FriendsItemsBinding _gthis;

		public FriendsItemsBinding_registers_291__Fun(FriendsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			return this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_EmptyOnlineFriendPresenter(typeof(EmptyOnlineFriendPresenter));
		}
	}

	/// <summary>
	/// Creates empty friendship-request placeholder rows.
	/// </summary>
	public class FriendsItemsBinding_registers_294__Fun : Function
	{
		public FriendsItemsBinding _gthis;

		public FriendsItemsBinding_registers_294__Fun(FriendsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			return this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_EmptyFriendshipRequestPresenter(typeof(EmptyFriendshipRequestPresenter));
		}
	}

	/// <summary>
	/// Creates friendship-request rows and gives each the list's image cache.
	/// </summary>
	public class FriendsItemsBinding_registers_297__Fun : Function
	{
		public FriendsItemsBinding _gthis;

		public FriendsItemsBinding_registers_297__Fun(FriendsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o()
		{
			FriendshipRequestPresenter newPresenter = this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_friends_presenters_list_FriendshipRequestPresenter(typeof(FriendshipRequestPresenter));
			newPresenter.setupCache(this._gthis._listCache);
			return newPresenter;
		}
	}

	/// <summary>
	/// Shared binder, reached through __hx_current; called with the item, its model and the row
	/// index.
	/// </summary>
	public class FriendsItemsBinding_bind_308__Fun : Function
	{
		public static FriendsItemsBinding_bind_308__Fun __hx_current;

		public FriendsItemsBinding_bind_308__Fun() : base(3, 0)
		{
		}

		/// <summary>
		/// Each argument arrives either in its number slot or its object slot, with
		/// Runtime.undefined marking an empty object slot, so each is read from whichever is set.
		/// </summary>
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			int index = ((__fn_dyn3 == Runtime.undefined) ? (((int)(__fn_float3))) : (Runtime.toInt(__fn_dyn3)));
			object data = ((__fn_dyn2 == Runtime.undefined) ? (((object)(__fn_float2))) : (__fn_dyn2));
			IScrollItem scrollItem = ((__fn_dyn1 == Runtime.undefined) ? (((IScrollItem)((object)(__fn_float1)))) : (((IScrollItem)(__fn_dyn1))));

			// The presenter type picks which setData to call, and the model is cast to the
			// matching model type; placeholder presenters match no branch and stay as created.
			if(scrollItem is OnlineFriendPresenter)
			{
				((OnlineFriendPresenter)(object)scrollItem).setData((OnlineFriendModel)(data));
			}
			else if(scrollItem is FriendPresenter)
			{
				((FriendPresenter)(object)scrollItem).setData((FriendModel)(data));
			}
			else if(scrollItem is FriendshipRequestPresenter)
			{
				((FriendshipRequestPresenter)(object)scrollItem).setData((FriendshipRequestModel)(data));
			}
			else if(scrollItem is SeparatorFriendPresenter)
			{
				((SeparatorFriendPresenter)(object)scrollItem).setData();
			}

			return default(object);
		}
	}

	/// <summary>
	/// Table model over the flattened row array: one column, one row per element.
	/// </summary>
	public class FriendsListModel : AbstractTableModel
	{
		public Array _models = null;

		public FriendsListModel(Array items)
		{
			this._models = items;
		}

		public override int RowsCount
		{
			get
			{
				return _get_RowsCount();
			}
		}

		public override int ColumnsCount
		{
			get
			{
				return _get_ColumnsCount();
			}
		}

		/// <summary>
		/// The column is ignored, since there is only one.
		/// </summary>
		public override object Data(Index index)
		{
			return _models[index.Row];
		}

		private int _get_RowsCount()
		{
			return (int)Runtime.getField_f(_models, "length", 520590566, true);
		}

		private int _get_ColumnsCount()
		{
			return (int)1;
		}

		/// <summary>
		/// Returns the row model's runtime type, the same types bind registered as keys.
		/// </summary>
		public override Type TypeRole(Index index)
		{
			object item = _models[index.Row];
			return CsType_Impl_.getType<object>(item);
		}
	}

	/// <summary>
	/// Row presenter for a regular friend: shows the name and picture, disables unfriending when
	/// get_isSnFriend is true, and dispatches profile and unfriend events.
	/// </summary>
	public class FriendPresenter : BaseListItemPresenter<FriendsItemFriendView>, IFriendPresenter
	{
		public Game _game = null;
		public WebImageSceneObject _webImageView = null;
		public WebImageLoader _webImageLoader = null;
		public EventDispatcher _eventDispatcher = null;
		public FriendModel _data = null;
		public FriendAnimationController _animationController = null;
		public SoundController _soundController = null;

		public FriendPresenter(Game game, WebImageLoader webImageLoader, EventDispatcher eventDispatcher, SoundController soundController)
		{
			this._game = game;
			this._eventDispatcher = eventDispatcher;
			this._webImageLoader = webImageLoader;
			this._soundController = soundController;
		}

		/// <summary>
		/// Both the open-profile and profile buttons lead to onProfile. The animation controller is
		/// created here, so the three signal getters need onInit to have run; onDispose undoes each
		/// subscription.
		/// </summary>
		public override void onInit()
		{
			((AbstractButtonNode)(object)this.view.btnOpenProfile).Clicked += onProfile;
			((AbstractButtonNode)(object)this.view.btnProfile).Clicked += onProfile;
			((AbstractButtonNode)(object)this.view.btnUnfriend).Clicked += onUnfriend;

			_soundController.getGenericSound("POPUP").initButtonsSound(view, null);

			this._animationController = new FriendAnimationController(this.view.friendsItem);
			this._animationController.init();

			this.showStaticState();
		}

		public virtual SignalBase0 getHidedSingal()
		{
			return this._animationController.getHidedSignal();
		}

		public virtual SignalBase0 getMoveFinishedSingal()
		{
			return this._animationController.getMoveFinishedSignal();
		}

		public virtual SignalBase0 getStringShowedSignal()
		{
			return this._animationController.getStringShowedSignal();
		}

		/// <summary>
		/// Must run before setData, which uses _webImageView; the registered factory calls it right
		/// after creation.
		/// </summary>
		public virtual void setupCache(IWebImageCache cache)
		{
			this._webImageView = new WebImageSceneObject(this._game, this._webImageLoader, cache);
			this.view.userImage.AddChild(this._webImageView);
		}

		/// <summary>
		/// A presenter can be bound again with another model, so each call resets the name,
		/// picture, unfriend button state and animation state. The picture stays hidden until
		/// onImageLoaded reports a successful load.
		/// </summary>
		public virtual void setData(FriendModel friend)
		{
			this._data = friend;
			((AbstractTextRendererNode)(object)this.view.txtName).FormattedTextLine.Text = formatName(this._data.displayName);
			this._webImageView.Visible = false;
			// The handler is subscribed once per setData, before the new url is set.
			this._webImageView.loaded.addOnce(new Closure(this, "onImageLoaded", 60387041));
			this._webImageView.set_url(this._data.imageUrl);

			if(this._data.get_isSnFriend())
			{
				this.view.btnUnfriend_Dis();
			}
			else
			{
				this.view.btnUnfriend_Up();
			}

			showStaticState();
		}

		public virtual void onProfile()
		{
			// Sends the model's userId, while getPlayerId reads id; the two fields are used
			// separately.
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_FRIENDS_TAB_PROFILE_CLICKED", _data.userId);
		}

		public virtual void onUnfriend()
		{
			// Sends the whole FriendModel, not just an id.
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_UNFRIEND_CLICKED", _data);
		}

		public virtual void onImageLoaded(bool loaded)
		{
			// A failed load leaves the picture hidden.
			this._webImageView.Visible = loaded;
		}

		public virtual string formatName(string name)
		{
			return NameFormatterUtils.formatName(this.view.txtName, name);
		}

		/// <summary>
		/// Mirrors onInit: removes the three click handlers, disposes the animation controller and
		/// releases the popup button sounds.
		/// </summary>
		public override void onDispose()
		{
			((AbstractButtonNode)(object)this.view.btnOpenProfile).Clicked -= onProfile;
			((AbstractButtonNode)(object)this.view.btnProfile).Clicked -= onProfile;
			((AbstractButtonNode)(object)this.view.btnUnfriend).Clicked -= onUnfriend;

			this._animationController.dispose();
			this._soundController.getGenericSound("POPUP").disposeButtonsSound(view);
		}

		public override Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}

		public override Type getViewType()
		{
			return typeof(FriendsItemFriendView);
		}

		/// <summary>
		/// Value matched by getPlayerIndexInDataModel; it reads _data, so it needs setData to have
		/// run.
		/// </summary>
		public virtual string getPlayerId()
		{
			return this._data.id;
		}

		/// <summary>
		/// Each state method switches the view's friendsItem to one named state; the list view
		/// calls them in the orders set out in show and showAnimation.
		/// </summary>
		public virtual void showStaticState()
		{
			this.view.friendsItem_StringStatic();
		}

		public virtual void showHideState()
		{
			this.view.friendsItem_StringHide();
		}

		public virtual void showShowState()
		{
			this.view.friendsItem_StringShow();
		}

		public virtual void showMoveUpState()
		{
			this.view.friendsItem_StringMoveUp();
		}

		public virtual void showMoveUpLastState()
		{
			this.view.friendsItem_StringMoveUpLast();
		}

		public virtual void showEmptyState()
		{
			this.view.friendsItem_StringEmpty();
		}
	}
}
