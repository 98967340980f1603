/*
 * Runs a purchase-success popup as one scripted action sequence: it shows the popup, waits for the
 * view's timeline to report it was shown, lets the reward model decide whether to play the
 * reward-points animation, and then closes the popup. Named events from the view timeline arrive
 * through a ParamEventFilter. onParamEventOccured turns each one into a sound or into one of four
 * signals. WaitAction steps block until those signals emit, so the animation timeline sets the
 * pace of each sequence. setOneRewardSyncEvent must be called before the points animation is
 * built, or the icon flight is skipped.
 */
using System;
using Evtero;
using core;
using hxasync;
using hxasync.cancellation;
using momo.ext;
using momo.ext.actions;
using momo.signals;
using haxe.lang;
using heat.views.lobby.popups.purchaseSuccessfullV2;
using lorvinor.onereward.services.update;
using Evtero.Components;
using momo.system;
using Evtero.Actions;
using Evtero.Actions.Interval;
using lorvinor.utils;
using heat.views.lobby.sounds;
using lorvinor.formatting.amount;
using lorvinor.onereward.topPanel;
using Evtero.Scene.V3;
using lorvinor.sound;
using britevex.shared;
using Evtero.Events.Filters;
using lorvinor.text;
namespace lorvinor.presenters.popup
{
public class AddChipsPopupPresenter : BasePopupPresenter<Unit, ScenePurchaseSuccessfullView>
{

	/// <summary>
	/// Signals and action runners are created here so onInit and the animation builders can hook
	/// WaitAction steps to them. Both runners tick on the game's frame pulse.
	/// </summary>
	public AddChipsPopupPresenter(PokerFriendsGame game, UIFactory uiFactory, IAmountFormatter amountFormatter, GettingOneRewardPointsAfterPurchaseModel gettingOneRewardPointsAfterPurchase) : base()
	{
		this._timeToAnimationOneRewardNumbers = momo.signals._Signal0.Signal0_Impl_._new();
		this._addTelraniaRewards = momo.signals._Signal0.Signal0_Impl_._new();
		this._oneRewardAdded = momo.signals._Signal0.Signal0_Impl_._new();
		this._purchaseSuccessfullShown = momo.signals._Signal0.Signal0_Impl_._new();
		this._uiFactory = uiFactory;
		this._amountFormatter = amountFormatter;
		this._gettingOneRewardPointsAfterPurchase = gettingOneRewardPointsAfterPurchase;
		this._activator = new Evtero.Actions.ActionActivator(game.FramePulse, null);
		this._gettingOneRewardPointsAnnimationActionPlayer = new ActionPlayer(game.FramePulse);
	}
	#region object properties

	public ScenePurchaseSuccessfullView get_addChipsPopupView()
	{
		return popup.view;
	}

	#endregion // object properties

	#region fields

	public GettingOneRewardPointsAfterPurchaseModel _gettingOneRewardPointsAfterPurchase;
	public UIFactory _uiFactory;
	/// <summary>
	/// Stored by setupAmounts and shown as text; nothing else in this class reads it.
	/// </summary>
	public double _purchaseAmount;
	public ActionActivator _activator;
	public IAmountFormatter _amountFormatter;
	public ActionPlayer _gettingOneRewardPointsAnnimationActionPlayer;
	public SoundsPurchaseSuccessPopupView _purchaseSuccessfulPopupSounds;
	public ParamEventFilter _eventFilter;
	/// <summary>
	/// Left null unless setOneRewardSyncEvent is called. When it is null,
	/// tryGetPointsTransferAction returns an empty step.
	/// </summary>
	public SyncOneReardIconEvent _syncOneReardIconEvent;
	public SignalBase0 _purchaseSuccessfullShown;
	public SignalBase0 _oneRewardAdded;
	public SignalBase0 _addTelraniaRewards;
	public SignalBase0 _timeToAnimationOneRewardNumbers;

	#endregion // fields

	public override void onInit()
	{
		// Draw order 1300. The error, reconnect and exit popups in this folder use 2050, 2100 and
		// 2200.
		this.popup.setDrawOrder(1300);
		// Default show sound is off; the sounds come from timeline events routed through
		// onParamEventOccured.
		this.popup.isShowSoundAllowed = false;
		
		this._purchaseSuccessfulPopupSounds = this._uiFactory.createAndInitialize<SoundsPurchaseSuccessPopupView>(typeof(
			SoundsPurchaseSuccessPopupView
			));
		this.popup.view.AddChild(this._purchaseSuccessfulPopupSounds);
		
		// The filter is attached before the sequence starts showing the popup. Otherwise the
		// purchaseSuccessfulShown event could fire with no listener, and the first WaitAction
		// would never resume.
		this.setupEventFilter();
		// Order: show the popup, wait for _purchaseSuccessfullShown, run the model's optional
		// custom animation, then close. The middle and last steps are wrapped in function objects,
		// so their work only happens when the sequence reaches them.
		this._activator.Action = new SingleFrameSequence(new Array<object>(new object[]
		{
			FuncActionExt.funcAction(
				new Closure(this.popup.view, "purchaseSuccessfull_ShowPurchasePopup", 695197408)
			),
			new WaitAction(new DynamicObject(
				new int[] { 99598402 },
				new object[] { new Closure(this._purchaseSuccessfullShown, "addOnce", 99598402) },
				new int[0], new double[0])),
			new LazyAction(new DisplayCustomAnimationFunction(this)),
			momo.ext.actions._FuncAction.FuncAction_Impl_._new(
				new ClosePopupFunction(this), default(Null<bool>))
		}));
		this._activator.Start();
	}

	public virtual void setupTitle(string title)
	{
		this.popup.view.txtTitle.FormattedTextLine.Text = title;
	}
	public virtual void setOneRewardSyncEvent(SyncOneReardIconEvent syncEvent)
	{
		this._syncOneReardIconEvent = syncEvent;
	}
	public virtual void setupAmounts(double purchaseAmount)
	{
		this._purchaseAmount = purchaseAmount;
		this.popup.view.txtValue.FormattedTextLine.Text = lorvinor.utils.TextUtils.amountToString(this._purchaseAmount, default(Null<bool>));
	}
	/// <summary>
	/// Plays the points animation on its own ActionPlayer. The returned task ends when that action
	/// finishes or the token cancels it. DisplayCustomAnimationFunction passes this method to the
	/// model as a closure.
	/// </summary>
	public virtual Task<Unit> displayGettingTrsPointsAnimation(
				OneRewardUpdatePayloadDto update, CancellationToken cancellationToken)
	{
		return this._gettingOneRewardPointsAnnimationActionPlayer.pushAndWait(
			this.getTrsPointsAnimationAction(update),
			cancellationToken
		);
	}
	/// <summary>
	/// Sequence: show the rewards popup, wait for the timeline's statusPointsAmountAnimation event,
	/// count the status points up from 0 to the update's diff over 700, wait for
	/// addTelraniaRewards, optionally fly the icon, then wait for telraniaRewardsAdded.
	/// </summary>
	public virtual Evtero.Actions.AbstractAction getTrsPointsAnimationAction(
							OneRewardUpdatePayloadDto update)
	{
		return new SingleFrameSequence(new Array<object>(new object[]
		{
			FuncActionExt.funcAction(
				new Closure(this.popup.view, "purchaseSuccessfull_ShowTelraniaRewardsPopup", 833195698)
			),
			new WaitAction(new DynamicObject(
				new int[] { 99598402 },
				new object[] { new Closure(this._timeToAnimationOneRewardNumbers, "addOnce", 99598402) },
				new int[0], new double[0])),
			new InterpolateIntervalAction<int>().WithParameters(
				700f,
				0,
				update.getStatusPointsDiff(),
				(@param1, @param2, @param) =>
				{
					return (int) ((Func<int, int, float, int>) ((
						@param1, @param2, @param)=>{
							return Evtero.Utils.MathHelper.LinearIntInterpolationDelegate(
											 @param1, @param2, @param);
						}))(@param1, @param2, @param);
				},
				(@param1) =>
				{
					((Action<int>) ((@param1)=>
					this.setStatusPoints(@param1)))(@param1);
				}
			),
			new WaitAction(new DynamicObject(
				new int[] { 99598402 },
				new object[] { new Closure(this._addTelraniaRewards, "addOnce", 99598402) },
				new int[0], new double[0])),
				this.tryGetPointsTransferAction(),
			new WaitAction(new DynamicObject(
				new int[] { 99598402 },
				new object[] { new Closure(this._oneRewardAdded, "addOnce", 99598402) },
				new int[0], new double[0]))
		}));
	}
	/// <summary>
	/// Returns a flight only when a sync event exists and reports setup completed. Otherwise it
	/// returns EmptyAction, and the sequence goes straight to waiting for _oneRewardAdded.
	/// </summary>
	public virtual Evtero.Actions.AbstractAction tryGetPointsTransferAction()
	{
		if(this._syncOneReardIconEvent != null &&
				this._syncOneReardIconEvent.get_setupCompleted())
		{
			// The icon flight and the top-panel icon animation run at the same time.
			return (Evtero.Actions.AbstractAction) new Parallel(new Evtero.Actions.AbstractAction[]
			{
				this.getPointsTransferAction(),
				this.getTopPanelShine()
			}); 
		}
		return new EmptyAction();
	}
	public virtual Evtero.Actions.AbstractAction getPointsTransferAction()
	{
		return new SingleFrameSequence(new Array<object>(new object[]
		{
			FuncActionExt.funcAction(
				new Closure(this.popup.view, "iconTelraniaRewards_FlyingToPanel", 1784355911)
			),
			new LazyAction(new Closure(this, "moveRewardsToTopPanelAnimation", 529709447))
		}));
	}
	public virtual Evtero.Actions.AbstractAction getTopPanelShine()
	{
		return new SingleFrameSequence(new Array<object>(new object[]
		{
			FuncActionExt.funcAction(this._syncOneReardIconEvent.startIconAnimation)
		}));
	}
	/// <summary>
	/// The target is the top-panel icon's world position, converted into the local space of the
	/// rewards icon's parent. The start point, both curve points and the end point then share one
	/// coordinate space for the 800-long cubic Bezier move.
	/// </summary>
	public virtual Evtero.Actions.AbstractAction moveRewardsToTopPanelAnimation()
	{
		var WorldMovingPos = this.popup.view.iconTelraniaRewards.Parent.CalculateWorldToLocal(
			this._syncOneReardIconEvent.icon.TransformModel.WorldTransform.Position
		);
		var moveAction = new CubicBezierMoveActionV3(
			this.popup.view.iconTelraniaRewards,
			800,
			this.popup.view.iconTelraniaRewards.TransformModel.Position,
			this.popup.view.curvePoint0.TransformModel.Position,
			this.popup.view.curvePoint1.TransformModel.Position,
			WorldMovingPos
		);
		moveAction.interpolation = new CubicPhaseInterpolation();
		return moveAction;
	}
	/// <summary>
	/// Shows the value through the injected formatter with a leading plus sign, for example 1500
	/// becomes "+" followed by the formatter's text for 1500.
	/// </summary>
	public virtual void setStatusPoints(int value)
	{
		string formattedPoints = this._amountFormatter.format(value, null);
		this.popup.view.txtStatusPoints.FormattedTextLine.Text = Runtime.concat("+", formattedPoints);
	}
	public virtual void setupEventFilter()
	{
		this._eventFilter = new ParamEventFilter();
		this._eventFilter.onParamEvent.add(new Closure(this, "onParamEventOccured", 262112095));
		this.popup.view.purchaseSuccessfull.EventFilters.Add(this._eventFilter);
	}
	/// <summary>
	/// Names with no matching case are ignored. The two reward sounds use stopAndPlay, which
	/// restarts the sound if it is already playing. The other sounds just call Play. Four names
	/// emit signals that release the WaitAction steps.
	/// </summary>
	public virtual void onParamEventOccured(string eventName)
	{
		switch (eventName)
		{
			case "sndTelraniaRewardsAppearance":
			{
				SoundPlayerNodeExtensions.stopAndPlay(this._purchaseSuccessfulPopupSounds.sndTelraniaRewardsAppearanceSound);
				break;
			}
			
			case "chipsAdded":
			{
				SoundPlayerNode temp = this._purchaseSuccessfulPopupSounds.purchasedChipsAddedToPlayerBalanceSound;
				temp.Play();
				break;
			}
			
			case "purchaseAmount":
			{
				SoundPlayerNode temp1 = this._purchaseSuccessfulPopupSounds.purchaseAmountSound;
				temp1.Play();
				break;
			}
			
			case "statusPointsAmountAnimation":
			{
				this._timeToAnimationOneRewardNumbers.emit();
				break;
			}
			
			case "sndTelraniaRewardsFlying":
			{
				SoundPlayerNodeExtensions.stopAndPlay(this._purchaseSuccessfulPopupSounds.sndTelraniaRewardsFlyingSound);
				break;
			}
			
			case "purchaseAmountBurns":
			{
				SoundPlayerNode temp2 = this._purchaseSuccessfulPopupSounds.purchaseAmountBurnIntoChipsSound;
				temp2.Play();
				break;
			}
			
			case "purchaseSuccessful":
			{
				SoundPlayerNode temp3 = this._purchaseSuccessfulPopupSounds.purchaseSuccessfulSound;
				temp3.Play();
				break;
			}
			
			case "addTelraniaRewards":
			{
				this._addTelraniaRewards.emit();
				break;
			}
			
			case "purchaseSuccessfulShown":
			{
				this._purchaseSuccessfullShown.emit();
				break;
			}
			
			case "telraniaRewardsAdded":
			{
				this._oneRewardAdded.emit();
				break;
			}
		}
	}
	/// <summary>
	/// Stops the main sequence and detaches the param-event handler using an equal closure.
	/// </summary>
	public virtual void dispose()
	{
		this._activator.Stop();
		this._eventFilter.onParamEvent.remove(new Closure(this, "onParamEventOccured", 262112095));
	}

	public override System.Type getViewType()
	{
		return typeof(ScenePurchaseSuccessfullView);
	}

	private class DisplayCustomAnimationFunction : haxe.lang.Function
	{
		private readonly AddChipsPopupPresenter _presenter;

		public DisplayCustomAnimationFunction(AddChipsPopupPresenter presenter) : base(0, 0)
		{
			this._presenter = presenter;
		}

		/// <summary>
		/// The model receives displayGettingTrsPointsAnimation and decides whether to call it.
		/// AwaitTaskAction holds the main sequence until the returned task completes.
		/// CancellationToken.NONE means no token ends this wait.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			return new AwaitTaskAction(
				this._presenter._gettingOneRewardPointsAfterPurchase.tryDisplayCustomAnimation(
					new Closure(this._presenter, "displayGettingTrsPointsAnimation", 796033454),
					CancellationToken.NONE
				)
			);
		}
	}

	private class ClosePopupFunction : haxe.lang.Function
	{
		private readonly AddChipsPopupPresenter _presenter;

		public ClosePopupFunction(AddChipsPopupPresenter presenter) : base(0, 0)
		{
			this._presenter = presenter;
		}

		/// <summary>
		/// Final step of the main sequence; it closes the popup with Unit.NOTHING as the result.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			this._presenter.popup.doClose(Unit.NOTHING);
			return null;
		}
	}

	private class CubicPhaseInterpolation : haxe.lang.Function
	{
		public CubicPhaseInterpolation() : base(3, 1)
		{
		}

		/// <summary>
		/// Cubic ease-in: the phase is cubed, so 0.5 becomes 0.125 and 0.8 becomes 0.512. The icon
		/// starts slowly and speeds up near the panel. The phase is read from the float argument
		/// unless a dynamic value was supplied.
		/// </summary>
		public override double __hx_invoke3_f(double fromFloat, object fromDynamic, double toFloat, object toDynamic, double phaseFloat, object phaseDynamic)
		{
			double phase = phaseDynamic == Runtime.undefined ? phaseFloat : Runtime.toDouble(phaseDynamic);
			return phase * phase * phase;
		}
	}
}
}
