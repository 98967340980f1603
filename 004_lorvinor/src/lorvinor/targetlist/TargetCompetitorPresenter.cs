namespace lorvinor.targetlist
{
	/// <summary>
	/// One row of the lobby target list: a competitor's place, league points and picture, the line
	/// of his zone (promotion, staying, relegation) and, for the player himself, the glow of that
	/// zone. A click on the row reports the competitor and where the row is on screen. The list
	/// presenter moves rows between its slots and drives their place and points animations.
	/// </summary>
	public class TargetCompetitorPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>
	{
		public TargetCompetitorPresenter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TargetCompetitorPresenter(global::lorvinor.sound.SoundController soundController, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			global::lorvinor.targetlist.TargetCompetitorPresenter.__hx_ctor_pf_targetlist_TargetCompetitorPresenter(this, soundController, webImageLoader, eventDispatcher);
		}
		
		
		public static void __hx_ctor_pf_targetlist_TargetCompetitorPresenter(global::lorvinor.targetlist.TargetCompetitorPresenter __hx_this, global::lorvinor.sound.SoundController soundController, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			__hx_this.clicked = global::momo.signals._Signal2.Signal2_Impl_._new<object, global::Evtero.Vector2D>();
			__hx_this._soundController = soundController;
			__hx_this._webImageLoader = webImageLoader;
			__hx_this._eventDispatcher = eventDispatcher;
		}
		
		
		public static string LOBBY_SOUND_SCOPE = "LOBBY";
		
		public static string PROMOTION_ZONE = "PROMOTION_ZONE";
		
		public static string SAFE_ZONE = "SAFE_ZONE";
		
		public static string RELEGATION_ZONE = "RELEGATION_ZONE";
		
		/// <summary>
		/// Emitted with the competitor of the row and the row's position on screen when the row is
		/// clicked.
		/// </summary>
		public global::momo.signals.SignalBase2<object, global::Evtero.Vector2D> clicked;
		
		public global::heat.views.lobby.games.league.SceneUserView view;
		
		public global::lorvinor.models.CompetitorModel _data;
		
		public global::sydenor.common.ui.controls.WebImageSceneObject _webImageView;
		
		public global::heat.views.lobby.sounds.SoundsTargetListView _sounds;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::sydenor.common.network.WebImageLoader _webImageLoader;
		
		public global::lorvinor.events.EventDispatcher _eventDispatcher;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		public virtual global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.games.league.SceneUserView);
		}
		
		
		public virtual void initWithView(object view)
		{
			this.view = ((global::heat.views.lobby.games.league.SceneUserView) (view) );
			this.view.userItem.Clicked += this.onClicked;
			this._soundController.getGenericSound(global::lorvinor.targetlist.TargetCompetitorPresenter.LOBBY_SOUND_SCOPE).initButtonsSound(this.view, null);
			this.view.blink_BlinkEmpty();
			this.view.userItem_BalanceStatic();
		}
		
		
		/// <summary>
		/// The rows of one list share its picture cache; called once, before setData.
		/// </summary>
		public virtual void setupWebImage(global::sydenor.common.ui.controls.IWebImageCache cache)
		{
			this._webImageView = new global::sydenor.common.ui.controls.WebImageSceneObject(this.view.Game, this._webImageLoader, cache);
			this.view.userImage.AddChild(this._webImageView);
		}
		
		
		public virtual void setupSounds(global::heat.views.lobby.sounds.SoundsTargetListView sounds)
		{
			this._sounds = sounds;
		}
		
		
		/// <summary>
		/// Shows a competitor in the row: his place, points, picture and the look of his zone; the
		/// player's own row also gets the glow of his zone.
		/// </summary>
		public virtual void @setData(global::lorvinor.models.CompetitorModel data)
		{
			this._data = data;
			this.setPoints(data.winningPoints);
			this.showPlace(data.position);
			this.setStatus(data.status, data.isYou);
			if (( this._webImageView != null ))
			{
				this._webImageView.set_url(data.imageUrl);
			}
			
		}
		
		
		public virtual bool isUser()
		{
			return ( ( this._data != null ) && this._data.isYou );
		}
		
		
		/// <summary>
		/// Where the points of the row are on screen; collected points fly there.
		/// </summary>
		public virtual global::Evtero.Vector2D get_leaguePointsWorldPosition()
		{
			return this.view.userItem.CalculateLocalToWorld(this.view.point.TransformModel.Position);
		}
		
		
		/// <summary>
		/// The zone line and mark of the row. With highlight the row has the player's mark and the
		/// glow of the zone, as the player's own row has. An unknown zone leaves the look as it was.
		/// </summary>
		public virtual void setStatus(string status, bool highlight)
		{
			if (( this._data != null ))
			{
				this._data.status = status;
			}
			
			switch (status)
			{
				case "PROMOTION_ZONE":
				{
					this.view.userItem_LinePromoted();
					if (highlight)
					{
						this.view.userItem_UpUser();
						this.view.userTopGlow_GlowPromoted();
					}
					else
					{
						this.view.userItem_UpPromoted();
					}
					
					break;
				}
				
				
				case "SAFE_ZONE":
				{
					this.view.userItem_LineStaying();
					if (highlight)
					{
						this.view.userItem_UpUser();
						this.view.userTopGlow_GlowStaying();
					}
					else
					{
						this.view.userItem_UpStaying();
					}
					
					break;
				}
				
				
				case "RELEGATION_ZONE":
				{
					this.view.userItem_LineDemoted();
					if (highlight)
					{
						this.view.userItem_UpUser();
						this.view.userTopGlow_GlowDemoted();
					}
					else
					{
						this.view.userItem_UpDemoted();
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// A new place after a move in the list, with the zone the place is in.
		/// </summary>
		public virtual void updateLeaguePosition(int position, string status)
		{
			if (( this._data != null ))
			{
				this._data.position = position;
			}
			
			this.showPlace(position);
			this.setStatus(status, this.isUser());
		}
		
		
		/// <summary>
		/// Only the place number, as it counts during a jump; the zone look stays.
		/// </summary>
		public virtual void fastSwitchLeaguePosition(int position)
		{
			this.showPlace(position);
		}
		
		
		public virtual void start3To2Anim()
		{
			this.playPodiumSound();
			this.view.userItem_Place3To2();
			this.setPlaceText(2);
		}
		
		
		public virtual void start2To1Anim()
		{
			this.playPodiumSound();
			this.view.userItem_Place2To1();
			this.setPlaceText(1);
		}
		
		
		/// <summary>
		/// The player's points grow to winningPoints: the new number is shown with the win look
		/// of the balance.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction winningPointsAnimation(double winningPoints)
		{
			global::Evtero.Actions.FuncAction setPoints = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.targetlist.TargetCompetitorPresenter_winningPointsAnimation_218__Fun(this, winningPoints), default(global::haxe.lang.Null<bool>));
			return this.sequence(new global::Array<object>(new object[]{setPoints, global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.userItem, "balance_win")}));
		}
		
		
		/// <summary>
		/// A competitor who passes the player: the row flashes and its points change to
		/// winningPoints under the flash.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction dissolveWinningPointsAnimation(double winningPoints)
		{
			global::Evtero.Actions.FuncAction setPoints = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.targetlist.TargetCompetitorPresenter_winningPointsAnimation_218__Fun(this, winningPoints), default(global::haxe.lang.Null<bool>));
			return this.sequence(new global::Array<object>(new object[]{global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.blink, "blink_show"), setPoints, global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.userItem, "balance_win"), global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.blink, "blink_hide")}));
		}
		
		
		/// <summary>
		/// The row changes to another competitor under a flash (the list is refreshed).
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction dissolveAnimation(global::lorvinor.models.CompetitorModel data)
		{
			global::Evtero.Actions.FuncAction setData = global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.targetlist.TargetCompetitorPresenter_dissolveAnimation_238__Fun(this, data), default(global::haxe.lang.Null<bool>));
			return this.sequence(new global::Array<object>(new object[]{global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.blink, "blink_show"), setData, global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.view.blink, "blink_hide")}));
		}
		
		
		/// <summary>
		/// The steps in order; a step the view has no state for (null) is left out.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction sequence(global::Array<object> steps)
		{
			global::Array<object> actions = new global::Array<object>(new object[]{});
			int i = 0;
			while (( i < steps.length ))
			{
				object step = steps[i];
				i++;
				if (( step != null ))
				{
					actions.push(step);
				}
				
			}
			
			return new global::momo.ext.actions.SingleFrameSequence(actions);
		}
		
		
		public virtual void setPoints(double winningPoints)
		{
			if (( this._data != null ))
			{
				this._data.winningPoints = winningPoints;
			}
			
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtBalance) ).FormattedTextLine) ).Text = global::lorvinor.utils.TextUtils.amountToString(winningPoints, new global::haxe.lang.Null<bool>(false, true));
		}
		
		
		/// <summary>
		/// The first three places have their medal look; the others show their number.
		/// </summary>
		public virtual void showPlace(int position)
		{
			switch (position)
			{
				case 1:
				{
					this.view.userItem_Place1();
					break;
				}
				
				
				case 2:
				{
					this.view.userItem_Place2();
					break;
				}
				
				
				case 3:
				{
					this.view.userItem_Place3();
					break;
				}
				
				
				default:
				{
					this.view.userItem_PlaceX();
					break;
				}
				
			}
			
			this.setPlaceText(position);
		}
		
		
		public virtual void setPlaceText(int position)
		{
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtPlace) ).FormattedTextLine) ).Text = global::haxe.lang.Runtime.toString(position);
		}
		
		
		public virtual void playPodiumSound()
		{
			if (( this._sounds != null ))
			{
				this._sounds.cellPositionDigitsSpinToPodiumSound.Play();
			}
			
		}
		
		
		public virtual void onClicked()
		{
			if (( this._data != null ))
			{
				this.clicked.emit(this._data, this.view.CalculateLocalToWorld(this.view.userItem.TransformModel.Position));
			}
			
		}
		
		
		public virtual void Dispose()
		{
			if (( this.view == null ))
			{
				return;
			}
			
			this.view.userItem.Clicked -= this.onClicked;
			this._soundController.getGenericSound(global::lorvinor.targetlist.TargetCompetitorPresenter.LOBBY_SOUND_SCOPE).disposeButtonsSound(this.view);
			this.clicked.clear();
			this._webImageView = null;
			this._sounds = null;
			this._data = null;
		}
		
		
	}
}
