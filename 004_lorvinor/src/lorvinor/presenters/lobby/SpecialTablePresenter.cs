/*
 * Presents a special table cell that counts down to the table's expiration time. setData disposes
 * any running timer, applies the base data, and, when the model has an expirationTime, starts a
 * repeating GameTimer. Each tick of the timer reapplies the locked state if the table is locked
 * and refreshes the countdown text. updateLeftTime computes the remaining time and formats it with
 * an hour threshold taken from the AB test provider. The cell background comes from a
 * SpecialTableCellBackgroundPresenter made by the presenter factory. onDispose runs base disposal
 * and then stops the timer.
 */
using System;
using Evtero.Scene.V3.Widgets;
using lorvinor.sound;
using haxe.lang;
using Evtero.Events.Filters;
using Evtero.Events;
using Evtero.Components;
using Evtero.Actions;
using lorvinor.data.providers;
using heat.views.lobby.selectTable;
using lorvinor.models;
using lorvinor.formatting.time;
using momo.ext.actions;
using Evtero.Scene.V3;
using Evtero.Text;
using Evtero;
using lorvinor.text.generated;
using sydenor.common.network;

namespace lorvinor.presenters.lobby
{
	public class SpecialTablePresenter : TablePresenter<SceneSpecialItemView>
	{
		//===========================================================================
		//  Constructor
		//---------------------------------------------------------------------------

		public SpecialTablePresenter (UserDataProvider userDataProvider, SoundController soundController, PresenterFactory presenterFactory, WebImageLoader webImageLoader, ABTestProvider abTestProvider, LeftTimeFormatter leftTimeFormatter): base (userDataProvider, soundController, presenterFactory, webImageLoader)
		{
			
			this._abTestProvider = abTestProvider;
			this._leftTimeFormatter = leftTimeFormatter;
		}

		//===========================================================================
		//  Variables
		//---------------------------------------------------------------------------

		public ABTestProvider _abTestProvider;

		public LeftTimeFormatter _leftTimeFormatter;

		/// <summary>
		/// Non-null only after setData with an expiration time; disposeTimer unsubscribes, stops
		/// and clears it.
		/// </summary>
		public GameTimer _timer;

		public SpecialTableCellBackgroundPresenter _specialTableBackground;

		//===========================================================================
		//  Methods
		//---------------------------------------------------------------------------

		public override void createBackroundPresenter ()
		{
			// getBackgroundView and updateDefaultBackground both use this background presenter.
			this._specialTableBackground = this._presenterFactory.createAndInitialize_heat_views_lobby_selectTable_roomBackgrounds_SceneTableBackgroundsSpecialView_pf_presenters_SpecialTableCellBackgroundPresenter(typeof(SpecialTableCellBackgroundPresenter));
		}

		public override sydenor.common.ui.UIControl getBackgroundView ()
		{
			return this._specialTableBackground.view;
		}

		public override void setData (RoomTableModel model)
		{
			// Disposing first means repeated setData calls never stack timers, and the old handler
			// cannot run against the new data.
			this.disposeTimer();
			base.setData(model);
			if (this._data.expirationTime.hasValue)
			{
				Evtero.IFramePulse _framePulse = this.view.Game.FramePulse;
				// RESET_ON_COMPLETE restarts the timer after each period of 1000, so Elapsed fires
				// repeatedly.
				haxe.lang.Null<Evtero.GameTimer.TimerMode> _boxed_tmp0 = new haxe.lang.Null<Evtero.GameTimer.TimerMode>(evtero._GameTimer.TimerMode_Impl_.get_RESET_ON_COMPLETE(), true);
				float _period = ((float) (1000.0));
				if (!_boxed_tmp0.hasValue)
				{
					_boxed_tmp0 = new haxe.lang.Null<Evtero.GameTimer.TimerMode>(evtero._GameTimer.TimerMode_Impl_.get_RESET_ON_COMPLETE(), true);
				}
				// The timer is tied to the view's game frame pulse when one exists; otherwise the
				// constructor without a pulse is used.
				this._timer = _framePulse != default(Evtero.IFramePulse)?new Evtero.GameTimer(((float) (_period)), ((Evtero.IFramePulse) (_framePulse)), ((Evtero.GameTimer.TimerMode) (_boxed_tmp0.@value))):new Evtero.GameTimer(((float) (_period)), ((Evtero.GameTimer.TimerMode) (_boxed_tmp0.@value)));
				Evtero.GameTimer tmp = this._timer;
				Evtero.GameTimer timerNode = tmp;
				Evtero.GameTimer timerNode1 = timerNode;
				timerNode1.Elapsed += new Action(this.onTimerUpdate);
				timerNode1.Start();
			}
			// This runs even without an expiration, so the label shows the formatter's output for
			// zero.
			this.updateLeftTime();
		}

		public override void showNormalState ()
		{
			base.showNormalState();
			this.view.tableItem_Up();
			if (this._data.isDefault)
			{
				this.showReflection_ReflectionShow();
			}
		}

		public override void showLockedState ()
		{
			this.view.tableItem_Dis();
		}

		public virtual void onTimerUpdate ()
		{
			// Expiry can lock the table while it is shown, so each tick reapplies the disabled
			// state before updating the text.
			if (this._data.get_isLocked())
			{
				this.showLockedState();
			}
			this.updateLeftTime();
		}

		public virtual void updateLeftTime ()
		{
			// Stays 0 when the model has no expiration time.
			double fixedLeftTime = 0;
			if (this._data.expirationTime.hasValue)
			{
				haxe.lang.Null<double> _expTime = this._data.expirationTime;
				Date _now = new Date(System.DateTime.Now);
				// Local time is converted to UTC and measured from the epoch in ticks; dividing by
				// 10000 turns 100-nanosecond ticks into milliseconds. The clamp below keeps a past
				// expiration at 0 instead of a negative value.
				double _curTime = (System.TimeZone.CurrentTimeZone.ToUniversalTime(_now.date).Ticks - Date.epochTicks) / 10000d;
				fixedLeftTime = global::System.Math.Max(0, (double)(_expTime.@value - _curTime));
			}
			LeftTimeFormatter _leftTimeFormatter = this._leftTimeFormatter;
			// The AB test provider's hour count is passed to the formatter together with the
			// remaining time.
			int arg = this._abTestProvider.hoursTillCountDown();
			((FormattedTextLine) this.view.txtRoyalTimer.FormattedTextLine).Text = _leftTimeFormatter.format(fixedLeftTime, arg);
		}

		public virtual void showReflection_ReflectionShow ()
		{
			this.view.reflection_ReflectionShow();
		}

		public override void updateDefaultBackground ()
		{
			this._specialTableBackground.updateView(this._data.gameMode);
		}

		public override Evtero.Scene.V3.ContainerNode getBackgroundContainer ()
		{
			return this.view.bgLeague;
		}

		public override void showReflection_ReflectionHide ()
		{
			this.view.reflection_ReflectionHide();
		}

		public override void showTitles (string firstPart, string secondPart)
		{
			// Each title part goes to three nodes: the title, its glow and its reflection.
			FormattedTextLine Evtero_Text_FormattedTextLine = (FormattedTextLine) this.view.title0.FormattedTextLine;
			string _str9;
			((FormattedTextLine) this.view.reflectiontitle0.FormattedTextLine).Text = ((FormattedTextLine) this.view.title0Glow.FormattedTextLine).Text = _str9 = firstPart;
			Evtero_Text_FormattedTextLine.Text = _str9;
			FormattedTextLine Evtero_Text_FormattedTextLine1 = (FormattedTextLine) this.view.title1.FormattedTextLine;
			string _str10;
			((FormattedTextLine) this.view.reflectiontitle1.FormattedTextLine).Text = ((FormattedTextLine) this.view.title1Glow.FormattedTextLine).Text = _str10 = secondPart;
			Evtero_Text_FormattedTextLine1.Text = _str10;
		}

		public override void showBuyIn (string buyIn)
		{
			string str;
			((FormattedTextLine) this.view.txtBuyIn.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontxtBuyIn.FormattedTextLine).Text = str = buyIn;
		}

		public override string getBuyInLabel ()
		{
			string str1 = this._data.gameMode;
			// Only the "phHeroZero" game mode uses the tableBuyIn label; every other mode keeps
			// the base label.
			if (string.Equals(str1, "phHeroZero"))
			{
				return LocalizedText_en.tableBuyIn;
			}
			return base.getBuyInLabel();
		}

		public override void showBigBlind (string bigBlind)
		{
			string str;
			((FormattedTextLine) this.view.txtBlind.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontxtBlind.FormattedTextLine).Text = str = bigBlind;
		}

		public override void updateStakesLabel (string label)
		{
			string str;
			((FormattedTextLine) this.view.txtStakes.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontxtStakes.FormattedTextLine).Text = str = label;
		}

		public override void showBlinds (string blinds)
		{
			string str;
			((FormattedTextLine) this.view.txtBlind.FormattedTextLine).Text = ((FormattedTextLine) this.view.reflectiontxtBlind.FormattedTextLine).Text = str = blinds;
		}

		public override Evtero.Size getItemSize ()
		{
			return this.view.tableItem.BoundingRect.Size;
		}

		public virtual void disposeTimer ()
		{
			if (this._timer != default(GameTimer))
			{
				Evtero.GameTimer tmp = this._timer;
				Evtero.GameTimer timerNode = tmp;
				Evtero.GameTimer timerNode1 = timerNode;
				timerNode1.Elapsed -= new Action(this.onTimerUpdate);
				this._timer.Stop();
				this._timer = default(GameTimer);
			}
		}

		public override void onDispose ()
		{
			// The timer is stopped after the base disposal runs.
			base.onDispose();
			this.disposeTimer();
		}

		public override System.Type getViewType ()
		{
			return typeof(SceneSpecialItemView);
		}
	}
}
